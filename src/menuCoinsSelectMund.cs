/*
 * Shows a pop-up offering more coins and, once moreCoins starts it, polls new screen touches each
 * frame against two colliders through cam2d. The "more" collider hands control to the store's
 * camera and starts its coin page. The "no" collider just closes the pop-up. Both paths reset
 * mFocus.focus to 0, clear isTransction and deactivate the menu, which ends the polling coroutine
 * that never leaves its loop by itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class menuCoinsSelectMund : MonoBehaviour{
	public Collider moreCollider;
	public Collider noCollider;
	public Camera cam2d;
	public bool isTransction;
	public selectMundoBRIVOLIO mFocus;

	public void reSpeed(){
		// Dividing by Time.timeScale keeps the pop-up at real-time speed even when game time is
		// scaled; at a timeScale of 0.5 the speed is 2.
		this.GetComponent<Animation> ()["menuPopUp"].speed=1/Time.timeScale;
		this.GetComponent<Animation> ().Play ("menuPopUp");
	}

	public IEnumerator mUpdate(){
		while(true){
		while(!cam2d.enabled)yield return null;

		for ( int i = 0 ; i < Input.touchCount ; ++i ) {
			Touch touch=Input.GetTouch(i);
			if (touch.phase == TouchPhase.Began) {
					Ray ray = cam2d.ScreenPointToRay(touch.position);
					RaycastHit hit;
						if(moreCollider.Raycast (ray,out hit,1000)){
							if(!GameObject.FindWithTag("storeCam")) Instantiate(Resources.Load("Main Camera"));
							// Two frames pass between instantiating the store camera and looking
							// up storeUnlimited.
							yield return null;yield return null;
							storeUnlimited store = (storeUnlimited)FindObjectOfType(typeof(storeUnlimited));
							store.storeCam.enabled = true;
							cam2d.enabled = false;
							store.StartCoroutine(store.goToCoins());
							mFocus.focus=0;
							isTransction=false;
							gameObject.SetActiveRecursively (false);
						}
						if(noCollider.Raycast (ray,out hit,1000)){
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

	public void moreCoins(){
		reSpeed ();
		isTransction=true;
		StartCoroutine(mUpdate());
	}
}
