/*
 * Drives a vertically scrolling list of cells seen through storeCam: touches are raycast to press
 * GUI buttons, tap cells, or drag objects whose names contain "scroll". mUpdate, started from
 * OnEnable, is the input loop, and it idles until setUpLista has placed the active tab's list and
 * computed its limits. Dragging moves the list through subirLista, and on release rastro keeps it
 * gliding with the last finger delta, decaying each frame. disableBarra briefly shows and fades a
 * scroll bar. The fields rel, slotName, touchScroll and scroolIt carry drag and tap state between
 * frames.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class guiScrollList : MonoBehaviour {

		private GameObject lista;
		public Camera storeCam;
		
		private string slotName;
		
		private Touch mTouch;
		
		private Vector2 lastTouchPos;

		private float mTouchTime;

		/// <summary>
		/// Finger id that owns the current drag, or -1 when none does.
		/// </summary>
		private int touchScroll;
		private Vector2 mLastTouch;
		/// <summary>
		/// Last per-frame finger movement in screen pixels; its y becomes the glide speed in
		/// rastro.
		/// </summary>
		private Vector2 rel;
		
		private Vector2 abs;

		/// <summary>
		/// Allowed range of the list's local y; topPosLista is the lower limit and bottomPosLista
		/// the upper one.
		/// </summary>
		private float topPosLista;
		private float bottomPosLista;

		/// <summary>
		/// Cell count from the last setup; six or fewer makes every scroll method return at once.
		/// </summary>
		private int numChild;

		public GameObject barra;
		public Renderer barraMat;
		private bool onceEndLista;
		private bool onceRastro;
		private float aspect;
		private bool scroolIt;
		private activeP mActive;
		private bool isListaSetUp;
		private bool isLista;

		/// <summary>
		/// Input is handled only while this is 0; tapping a ButtonPU sets it to 1.
		/// </summary>
		public int focus=0;
		
		/// <summary>
		/// ButtonGUI pressed when the touch began, kept so the release can be matched to it.
		/// </summary>
		ButtonGUI mButton=null;
		
	public void OnEnable(){

		isListaSetUp=false;
		isLista=false;

		lista=null;
		barra.SetActiveRecursively(false);
		
		mActive=(activeP)GameObject.Find("activeP").GetComponent(typeof(activeP));
		
		slotName="0";
		touchScroll=-1;
		mLastTouch.x=0;
		mLastTouch.y=0;
		rel.x=0;
		rel.y=0;
		
		abs.x=0;
		abs.y=0;
		// Delta scale relative to a 480-pixel-tall screen, e.g. 768 gives 1.6; the listed heights
		// override the ratio.
		aspect=Screen.height/480.0f;

		if(Screen.height==480)aspect=1;
		if(Screen.height==960)aspect=1;//iphone 4s
		if(Screen.height==1024)aspect=0.5f; //ipad 1 y  2
		if(Screen.height==2048)aspect=1;


 		StartCoroutine(mUpdate());

		
       	
	}
	
	public IEnumerator disableBarra(){

        barra.SetActiveRecursively(true);

		Color barraColor=barraMat.sharedMaterial.color;
		barraColor.a=1;
		barraMat.sharedMaterial.color=barraColor;

       	// WaitForSeconds counts scaled time, so a slowed clock waits timeScale scaled seconds
       	// instead of half a second.
       	if(Time.timeScale==1)
       	yield return new WaitForSeconds(0.5f);
       	else
       	yield return new WaitForSeconds(Time.timeScale);

		
		while(barraMat.sharedMaterial.color.a>0){

			Color fadeColor=barraMat.sharedMaterial.color;
			// Dividing deltaTime by timeScale ties the fade rate to real time rather than game
			// time.
			fadeColor.a=barraMat.sharedMaterial.color.a-2*(1/Time.timeScale)*Time.deltaTime;
			barraMat.sharedMaterial.color=fadeColor;

			yield return new WaitForSeconds(.03f*Time.timeScale);
		}
		  
        barra.SetActiveRecursively(false);
		


	}

	public IEnumerator setUpLista(){


		var waitUntil=true;
		barra.SetActiveRecursively(false);
        // Waits while another setUpLista holds the isLista lock, then takes it until the end.
        while(isLista==waitUntil)
		yield return null;

		isLista=true;


		// Blocks touch handling in mUpdate until the new limits are ready.
		isListaSetUp=false;

		if(IsInvoking("rastro")){

		StopCoroutine("rastro");
		
		}
	
		yield return null;
		
		mActive=(activeP)GameObject.Find("activeP").GetComponent(typeof(activeP));

		if(mActive==null)
		print("vamos mal");

		lista=(((BPestana)(mActive.activePest).GetComponent(typeof(BPestana))).mLista).gameObject;
		
		topPosLista=-50.13224f;
		
		
		Vector3 listaPos=lista.transform.localPosition;
		listaPos.y=topPosLista;
		lista.transform.localPosition=listaPos;
		
		var numCeldas=lista.transform.childCount;
		
		numChild=numCeldas;


		if(numCeldas>6)
		{
		
		// Each cell past six raises the upper limit by 23.62873; e.g. 10 cells give
		// 4*23.62873-45.04565 = 49.46927.
		bottomPosLista=((numCeldas-6)*23.62873f)+-45.04565f;
		
		if(IsInvoking("disableBarra")){

		StopCoroutine("disableBarra");
		
		}
	
		yield return null;
		
		// Flashes the scroll bar to show the list can scroll.
		StartCoroutine("disableBarra");
		
		}
		
		else
		
		{

		bottomPosLista=-45.04565f;
		}

		var oldMaxDelta = Time.maximumDeltaTime;
		var oldFixed= Time.fixedDeltaTime;
		
		// Both timesteps are shrunk for one fixed update and restored right after; the restore
		// must stay paired with the change.
		Time.fixedDeltaTime/=1000000;
		Time.maximumDeltaTime/=1000000;
		
		yield return new WaitForFixedUpdate();// for carga
		
		Time.fixedDeltaTime=oldFixed;
		Time.maximumDeltaTime = oldMaxDelta;
 		yield return null; //dangerous
  		yield return null;

		isListaSetUp=true;

		isLista=false;
	}

/// <summary>
/// Clamps rel.y to ±30 and moves it one unit toward zero per frame, passing each value as that
/// frame's move; e.g. 3 moves by 2, 1, 0, and 2.5 by 1.5, 0.5. onceRastro keeps a second glide from
/// starting during one.
/// </summary>
public IEnumerator rastro(){

		if(numChild<=6)
		yield break;

		if(onceRastro)
		yield break;

		onceRastro=true;

		if(rel.y>30)rel.y=30; //velocidad maxima de rastro
		if(rel.y<-30)rel.y=-30;//en un tiempo dado

		while(rel.y<=-1 || rel.y>=1){

		if(rel.y>0){
		
		rel.y=rel.y-1;

		subirLista(rel.y);}

		if(rel.y<0){
		
		rel.y=rel.y+1;

		bajarLista(rel.y);
		
		}

		yield return null;
		}


		var oldMaxDelta = Time.maximumDeltaTime;
		var oldFixed= Time.fixedDeltaTime;
		
		Time.fixedDeltaTime/=1000000;
		Time.maximumDeltaTime/=1000000;
		
		yield return new WaitForFixedUpdate();// for carga
		
		Time.fixedDeltaTime=oldFixed;
		Time.maximumDeltaTime = oldMaxDelta;
 		yield return null; //dangerous
  		yield return null;


		onceRastro=false;



}



/// <summary>
/// Used for drags in both directions and for upward glides; a positive relY moves the list up.
/// </summary>
public void subirLista(float relY){


		if(numChild<=6)
		return;

		// Proposed y is current y plus 10*relY*deltaTime/timeScale*aspect; e.g. relY 6, deltaTime
		// 0.02, timeScale 1, aspect 1 gives 1.2. Reaching either limit leaves the list still and
		// zeroes rel.y, which also ends a glide.
		if(lista.transform.localPosition.y+10*relY*Time.deltaTime*(1/Time.timeScale)*aspect<=topPosLista){
		rel.y=0;}
		else
		
		if(lista.transform.localPosition.y+10*relY*Time.deltaTime*(1/Time.timeScale)*aspect>=bottomPosLista){//bottom
		rel.y=0;//fin movimiento
		
		}

		else

		lista.transform.Translate(Vector3.up*10*relY*Time.deltaTime*(1/Time.timeScale)*aspect);
		
	}
	
	
	

/// <summary>
/// Used by rastro for downward glides; at a limit it only skips the move and leaves rel.y, so the
/// glide runs until it decays.
/// </summary>
public void bajarLista(float relY){


		if(numChild<=6)
		return;

		

		if(lista.transform.localPosition.y+10*relY*Time.deltaTime*(1/Time.timeScale)*aspect<=topPosLista)//cima
		return;
		if(lista.transform.localPosition.y+10*relY*Time.deltaTime*(1/Time.timeScale)*aspect>=bottomPosLista)//bottom
		
		return;
		
		
		lista.transform.Translate(Vector3.up*10*relY*Time.deltaTime*(1/Time.timeScale)*aspect);
	}
	
/// <summary>
/// Springs the list back inside its limits: below the top it rises with speed offLista growing 200
/// per second, above the bottom offLista falls 200 per second, then it snaps onto the limit it
/// crossed.
/// </summary>
public IEnumerator endMoveLista(float offLista){

		if(numChild<=6)
		yield break;

		if(onceEndLista)
		yield break;

		onceEndLista=true;

		// Records which loop ran last, 1 for top and 2 for bottom, so the snap targets that limit.
		var topBottom=-1;//no event
		
		while(lista.transform.localPosition.y<topPosLista){//careful move to topPos
		
		Vector3 worldPos=lista.transform.position;
		worldPos.y=lista.transform.position.y+offLista*Time.deltaTime*(1/Time.timeScale);
		lista.transform.position=worldPos;
		
		offLista=offLista+200*Time.deltaTime*(1/Time.timeScale);
		
		topBottom=1;
		yield return null;
		}
		
		while(lista.transform.localPosition.y>bottomPosLista){//careful move to bottomPos
		
		Vector3 localPos=lista.transform.localPosition;
		localPos.y=lista.transform.localPosition.y+offLista*Time.deltaTime*(1/Time.timeScale);
		lista.transform.localPosition=localPos;
		
		offLista=offLista-200*Time.deltaTime*(1/Time.timeScale);
		
		topBottom=2;
		yield return null;
		}
		
		if(topBottom==1){
		
		Vector3 topPos=lista.transform.localPosition;
		topPos.y=topPosLista;
		lista.transform.localPosition=topPos;
		}
		if(topBottom==2){
		
		Vector3 bottomPos=lista.transform.localPosition;
		bottomPos.y=bottomPosLista;
		lista.transform.localPosition=bottomPos;
		}

		onceEndLista=false;
	}
	

public IEnumerator mUpdate() {


		
		Ray ray;
		var loop=true;

		slotName=String.Empty;

		while(isListaSetUp==false)
		yield return null;

		while(loop){
		
		// Pauses all handling while the store camera is off.
		while(storeCam.enabled==false)
		yield return null;


		if(focus==0){

		if (Input.touchCount == 0){
		
			touchScroll=-1;
			scroolIt=false;
		}

		for (var i = 0; i < (Input.touchCount); ++i) {
			var touch = Input.GetTouch(i);
		
			// Two or more fingers are ignored entirely.
			if(Input.touchCount>1)
			{
			break;
			
			}
			
			if(isListaSetUp==false)
			   break;



			// A press on a ButtonGUI wins and stops the scan; otherwise slotName takes the name of
			// the last hit without "scroll", the tap candidate. RaycastAll results are not sorted
			// by distance.
			if (touch.phase == TouchPhase.Began) {
				ray=storeCam.ScreenPointToRay (touch.position);

				var hits=Physics.RaycastAll (ray, 1000.0f);
				if(hits==null)
				{
				yield break;
				}
				
				for (var j = 0; j < hits.Length; j++) {
					var hit =hits[j];

					var mTransform=hit.transform;
					
					mButton=(ButtonGUI)mTransform.GetComponent(typeof(ButtonGUI));
					
					if(mButton){

						slotName="pestana";
						mButton.clickMeBegin();
						
						
						mTouch=touch;
							
							break;

					}

					if(mTransform.name.Contains("scroll")){
							
							continue;
					}
					
					
					slotName=mTransform.name;
					
					mTouch=touch;
					
				}
			}
			if (touch.phase == TouchPhase.Moved) {
			
			var ray2=storeCam.ScreenPointToRay (touch.position);
			
				var hits=Physics.RaycastAll (ray2, 1000.0f);
				if(hits==null)
				{
				yield break;
				}
				
				for (var j = 0; j < hits.Length; j++) {
					var hit =hits[j];

					var mTransform=hit.transform;
					
					if(mTransform.name.Contains("scroll")){
							// The first finger to move over a scroll object owns the drag and
							// starts with zero delta.
							if(touchScroll==-1)
							{
								touchScroll=touch.fingerId;
								rel.x=0;
								rel.y=0;
								
								abs.x=touch.position.x;
								abs.y=touch.position.x;


								mLastTouch.x=touch.position.x;
								mLastTouch.y=touch.position.y;
							}
							
							else
							if(touchScroll==touch.fingerId){
								
								abs.x=touch.position.x;
								abs.y=touch.position.y;
								rel.x=touch.position.x-mLastTouch.x;
								rel.y=touch.position.y-mLastTouch.y;
								
								var relAspect=rel.y*aspect;
								// Once dragging, each raw delta moves the list; before that, a
								// delta above 0.8 after aspect scaling starts the drag and sets
								// slotName to "scroll", cancelling any pending tap.
								if(scroolIt)
								{
								subirLista(rel.y);
								
								}
								
								else
								if(relAspect< -0.8f || relAspect>0.8f)
								{
									slotName="scroll";
									scroolIt=true;
								}
								
							}
							
							mLastTouch.x=touch.position.x;
							mLastTouch.y=touch.position.y;
					}
				}
			}
			if (touch.phase == TouchPhase.Ended) {
			
			
			 ray=storeCam.ScreenPointToRay (touch.position);
			
				var hits=Physics.RaycastAll (ray, 2000.0f);
				if(hits==null)
				{
				yield break;
				}
				for (var j = 0; j < hits.Length; j++) {
					var hit =hits[j];
					
					var mTransform=hit.transform;
					
					var buttonTemp=(ButtonGUI)mTransform.GetComponent(typeof(ButtonGUI));
					
					// Releasing over the pressed ButtonGUI completes its click.
					if(mButton==buttonTemp && mButton){

						mButton.clickMeEnd();
						
						mButton=null;
							break;
					}

					if(mTransform.name.Contains("scroll")){
							
							continue;
					}
					var mDistance=Mathf.Abs(mTouch.position.y - touch.position.y);
					
					// A tap needs the same finger, under 20 pixels of vertical travel and the
					// object named at the press; e.g. press at y 300, release at 312 counts, 325
					// does not.
					if(mTouch.fingerId==touch.fingerId && mDistance<20 && slotName==mTransform.name){
						
						var buttonPUTemp=(ButtonPU)mTransform.GetComponent(typeof(ButtonPU));
						
						if(buttonPUTemp){

							focus=1;
							buttonPUTemp.clickMePU();
							}
						
						slotName=String.Empty;
						
						scroolIt=false;
						
					}
				}

				// After a drag, the last delta left in rel.y becomes the glide speed.
				if(slotName.Contains("scroll")){
						
						scroolIt=false;
						StartCoroutine("rastro");
						
					}

				slotName=String.Empty;
						
						touchScroll=-1;
						
						scroolIt=false;
						
						
				// A button still held here was released off it, so its press is undone.
				if(mButton){
						
						mButton.clickReset();
							
							mButton=null;
					}
						
						
			}//end eND
		}//end FOR




		}//end if(focus==0)
		
		
		yield return null;}
		
		
	}


}
