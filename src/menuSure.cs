/*
 * Runs a yes/no confirmation pop-up for store purchases, driven by touches seen through a 2D
 * camera. A caller sets one or more of the public item flags (and cost, for the first five
 * power-ups), then calls purchase. That call matches the pop-up animation speed to the time scale,
 * marks a transaction open and starts the mUpdate coroutine. On a Yes touch, each flag that is set
 * is cleared and its price taken from the coins on the scoreGlobalBRIVOLIO object found in Start,
 * and its count or unlock is recorded and written to disk. Both Yes and No then reset the scroll
 * list focus and hide the pop-up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class menuSure : MonoBehaviour{
	/// <summary>
	/// Played only when a history purchase is confirmed.
	/// </summary>
	public AudioSource sound;
	/// <summary>
	/// Pending-item flags are set from outside before purchase; on Yes, every one that is true is
	/// bought and cleared, so setting several buys them all in one confirmation.
	/// </summary>
	public bool imanPU;
	public bool boostPU;
	public bool bebidaPU;
	public bool fantasmaPU;
	public bool agilityPU;
	public bool history;

	public bool zapatilla02;
	public bool zapatilla03;
	public bool zapatilla04;
	public bool zapatilla05;
	public bool zapatilla06;
	public bool zapatilla07;

	public bool extraLifeSU;
	public bool numBoost01PU;
	public bool numBoost02PU;
	public bool numEscudoPU;

	public bool character02;
	public bool character03;
	public bool character04;
	public bool character05;
	public bool character06;





	/// <summary>
	/// Charged only for the five power-ups in the first group; the other items read their price
	/// from the score object, and history uses a fixed 4000.
	/// </summary>
	public int cost;
	public Collider yesCollider;
	public Collider noCollider;
	public Camera cam2d;


	public guiScrollList guiScroll;
	/// <summary>
	/// Found by tag in Start and left null if no object carries that tag; every Yes branch reads
	/// and writes through it.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	/// <summary>
	/// True from purchase until the Yes or No path resolves it; each buy branch and the No path set
	/// it back to false.
	/// </summary>
	public bool isTransction;
	/// <summary>
	/// Last answer given: true after Yes, false after No.
	/// </summary>
	public bool yesNo;

	/// <summary>
	/// Must run before mUpdate, since the coroutine uses the guiScroll and globalScoreBRIVOLIO
	/// references looked up here.
	/// </summary>
	public void Start () {
		guiScroll=GameObject.FindWithTag ("scrollT").GetComponent<guiScrollList> ();
		GameObject obLowBRIVOLIO=GameObject.FindGameObjectWithTag ("ScoreGlobalBRIVOLIO");
		if(obLowBRIVOLIO)globalScoreBRIVOLIO=obLowBRIVOLIO.GetComponent<scoreGlobalBRIVOLIO> ();
		// Animation time scales with Time.timeScale, so dividing by it keeps the pop-up at
		// real-time pace: at timeScale 0.5 the speed becomes 2.
		this.GetComponent<Animation> ()["menuPopUp"].speed=1/Time.timeScale;
	}

	/// <summary>
	/// Called from purchase so a time scale changed since Start is picked up before the pop-up
	/// plays.
	/// </summary>
	public void reSpeed(){
		this.GetComponent<Animation> ()["menuPopUp"].speed=1/Time.timeScale;
	}

	/// <summary>
	/// Polls touches once per frame; loop never becomes false, so the coroutine ends only when
	/// deactivating the GameObject stops it.
	/// </summary>
	public IEnumerator mUpdate(){
		bool loop=true;
		bool runButton=false;
		bool menuButton=false;
		while(loop){

		while(!cam2d.enabled)yield return null;

		// Only touches that began this frame count, and each becomes a ray from cam2d tested
		// against the Yes and No colliders up to 1000 units away.
		for ( int i = 0 ; i < Input.touchCount ; ++i ) {
			Touch touch=Input.GetTouch(i);
			if (touch.phase == TouchPhase.Began) {
					Ray ray = cam2d.ScreenPointToRay(Input.GetTouch(i).position);
					RaycastHit hit;

						if(yesCollider.Raycast (ray,out hit,1000)){


							// These are independent ifs, not else-ifs, so every set flag is
							// handled in this order, each with its own deduction and disk write.
							if(imanPU==true){
								imanPU=false;

								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.numImanPU+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(boostPU==true){	
								// A boost purchase also sets tutoStore to -5 on the score object.
								globalScoreBRIVOLIO.tutoStore=-5;
								boostPU=false;

								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.numTurboPU+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}

							if(bebidaPU==true){
								bebidaPU=false;

								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.numBebidaPU+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(fantasmaPU==true){
								fantasmaPU=false;

								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.numFantasma+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(agilityPU==true){
								agilityPU=false;

								globalScoreBRIVOLIO.totalCoins-=cost;
								globalScoreBRIVOLIO.numAgility+=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							 

							// These four items charge the matching single0XCost from the score
							// object and set purchasedSingle; extra life also sets tutoMalo03 to
							// 1.
							if(extraLifeSU){
								globalScoreBRIVOLIO.tutoMalo03=1;
								extraLifeSU=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.single01Cost;
								globalScoreBRIVOLIO.numextraLifePU+=1;
								globalScoreBRIVOLIO.purchasedSingle=true;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(numBoost01PU){
								numBoost01PU=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.single02Cost;
								globalScoreBRIVOLIO.numBoost01PU+=1;
								globalScoreBRIVOLIO.purchasedSingle=true;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(numBoost02PU){
								numBoost02PU=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.single03Cost;
								globalScoreBRIVOLIO.numBoost02PU+=1;
								globalScoreBRIVOLIO.purchasedSingle=true;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(numEscudoPU){
								numEscudoPU=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.single04Cost;
								globalScoreBRIVOLIO.numEscudoPU+=1;
								globalScoreBRIVOLIO.purchasedSingle=true;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							///// Anuevos personajes
							if(character02){
								// Character and zapatilla unlocks store 1 rather than adding, so a
								// repeat purchase charges again but leaves the value at 1.
								character02=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.character02Cost;
								globalScoreBRIVOLIO.character02=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(character03){
								character03=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.character03Cost;
								globalScoreBRIVOLIO.character03=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(character04){
								character04=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.character04Cost;
								globalScoreBRIVOLIO.character04=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(character05){
								character05=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.character05Cost;
								globalScoreBRIVOLIO.character05=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(character06){
								character06=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.character06Cost;
								globalScoreBRIVOLIO.character06=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							////// ZAPATILLAS
							if(zapatilla02){
								zapatilla02=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla02Cost;
								globalScoreBRIVOLIO.zapatilla02=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(zapatilla03){
								zapatilla03=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla03Cost;
								globalScoreBRIVOLIO.zapatilla03=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(zapatilla04){
								zapatilla04=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla04Cost;
								globalScoreBRIVOLIO.zapatilla04=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(zapatilla05){
								zapatilla05=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla05Cost;
								globalScoreBRIVOLIO.zapatilla05=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(zapatilla06){
								zapatilla06=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla06Cost;
								globalScoreBRIVOLIO.zapatilla06=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							if(zapatilla07){
								zapatilla07=false;

								globalScoreBRIVOLIO.totalCoins-=globalScoreBRIVOLIO.zapatilla07Cost;
								globalScoreBRIVOLIO.zapatilla07=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}
							//Historia
							if(history){
								// History is the only item that plays a sound.
								sound.Play ();
								history=false;

								globalScoreBRIVOLIO.totalCoins-=4000;
								globalScoreBRIVOLIO.history=1;
								globalScoreBRIVOLIO.writeToDisk ();
								isTransction=false;
							}

							// yesNo stays readable for two frames while the pop-up is still
							// active; then focus is reset and the object hidden, which also stops
							// this coroutine.
							yesNo=true;
							yield return null;
							yield return null;
							guiScroll.focus=0;
							gameObject.SetActiveRecursively (false);
						}
						// No charges nothing and leaves the item flags as they were, only closing
						// the transaction.
						if(noCollider.Raycast (ray,out hit,1000)){
							yesNo=false;
							yield return null;
							yield return null;
							guiScroll.focus=0;
							isTransction=false;
							gameObject.SetActiveRecursively (false);
						}
						
						
				
			}
		}

		// Yields a frame between polls so the loop does not stall the game.
		yield return null;
		}
	}

	/// <summary>
	/// Set the item flags before calling, because they are read only when Yes is touched.
	/// </summary>
	public void purchase(){
		reSpeed ();
		isTransction=true;
		StartCoroutine(mUpdate()); 
	}
}
