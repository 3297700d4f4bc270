/*
 * Asks the player to confirm a purchase and applies it on yes. purchase plays the pop-up and
 * starts a coroutine that raycasts each new touch against the yes and no colliders while cam2d is
 * enabled. A yes takes cost from the cached global score and adds one city or one route, depending
 * on which flag the caller set, then writes the score to disk. Either answer records yesNo, waits
 * two frames, resets mFocus.focus and deactivates the menu.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class menuSureSelectMund : MonoBehaviour{
	public bool isCity;
	public bool isRoute;
	public int cost;
	public Collider yesCollider;
	public Collider noCollider;
	public Camera cam2d;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	public bool isTransction;
	public bool yesNo;
	public selectMundoBRIVOLIO mFocus;

	public void Start () {
		// globalScoreBRIVOLIO stays null when no object carries this tag.
		GameObject obLowBRIVOLIO=GameObject.FindGameObjectWithTag ("ScoreGlobalBRIVOLIO");
		if(obLowBRIVOLIO)globalScoreBRIVOLIO=obLowBRIVOLIO.GetComponent<scoreGlobalBRIVOLIO> ();
	}

	public void reSpeed(){
		this.GetComponent<Animation> ()["sureSelect"].speed=1/Time.timeScale;
		this.GetComponent<Animation> ().Play ("sureSelect");
	}

	public IEnumerator mUpdate(){
		bool loop=true;
		bool runButton=false;
		bool menuButton=false;
		while(loop){

		while(!cam2d.enabled)yield return null;

		for ( int i = 0 ; i < Input.touchCount ; ++i ) {
			Touch touch=Input.GetTouch(i);
			if (touch.phase == TouchPhase.Began) {
					Ray ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
					RaycastHit hit;

						if(yesCollider.Raycast (ray,out hit,1000)){

							if(isCity==true){
								// The flag is cleared before charging, so a later yes won't charge
								// again unless the caller sets isCity anew.
								isCity=false;
								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.city+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								print ("acabo de gastar los chuflos");
								isTransction=false;
							}
							if(isRoute==true){	
								isRoute=false;
								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.route+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							
							// yesNo is set on both paths, so it holds the last answer given.
							yesNo=true;
							yield return null;
							yield return null;
							mFocus.focus=0;
							gameObject.SetActiveRecursively (false);
						}
						if(noCollider.Raycast (ray,out hit,1000)){
							yesNo=false;
							yield return null;
							yield return null;
							mFocus.focus=0;
							isTransction=false;
							gameObject.SetActiveRecursively (false);
						}
						
						
				
			}
		}

		yield return null;
		}
	}

	public void purchase(){
		reSpeed ();
		isTransction=true;
		StartCoroutine(mUpdate()); 
	}
}
