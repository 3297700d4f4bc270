/*
 * Drives a world-selection menu in which five world panels sit on a horizontal ring that turns one
 * step left or right. Presses on 3D button colliders either turn the ring, open side panels or
 * dialogs, switch to a store camera, or pick a world and load a reset scene. Start caches cameras,
 * a global score component and a score manager, hides every dialog and detaches sentido and
 * mParent from their parents. Each frame, Update refreshes the position dots and zero-padded best
 * distances, turns swipe gestures into turn requests and, while focus is 0, launches a one-frame
 * input coroutine (touchUpdate on Android and iPhone, mouseUpdate elsewhere). giraDer and giraIzq
 * rebuild the panel layout around the current world and play one clip, while girando blocks
 * overlapping turns and scene loads; the chosen world reaches the next scene through
 * globalScoreBRIVOLIO.mundoToLoad.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The buttons are colliders that are hit-tested with rays from the GUI camera, not UI elements, so
/// each must sit within 100 units of that camera to be hit.
/// </summary>
[System.SerializableAttribute()]
public class selectMundoBRIVOLIO : MonoBehaviour {
	
	public Collider flechaIzq;public Collider flechaDer;
	public Collider snowButton;public Collider bosqueButton;public Collider ciudadButton;public Collider rutaButton;public Collider backButton ;
	public Collider challengeButton;public Collider storeButton;
	public AudioSource clickSound;
	public AudioSource backSound;
	
	/// <summary>
	/// Press flags that make world buttons act on release: a flag is set when a press begins over
	/// its button and cleared by a press elsewhere, and the button acts only when the release lands
	/// on it while its flag is still set.
	/// </summary>
	bool ciudadBTouch;bool bosqueBTouch;bool rutaBTouch;bool snowBTouch;
	
	public Transform sentido;public Transform mParent;
	public Transform snow;public Transform bosque;public Transform ciudad;
	public Transform ruta;public Transform more;
	
	public Animation animationTarget;
	
	/// <summary>
	/// Index of the world in front, kept in 1..5 and cycled by giraDer and giraIzq: 1 snow, 2
	/// bosque, 3 ciudad, 4 ruta, 5 more, following the order each layout places at x 0.07329.
	/// </summary>
	int actualMundo = 1;
	/// <summary>
	/// Public one-shot turn requests that Update consumes on the frame after they are set, so other
	/// code or the inspector can trigger a turn.
	/// </summary>
	public bool giraDerB;public bool giraIzqB;
	
	/// <summary>
	/// True from the start of a turn until its clip ends; it rejects a second turn and blocks the
	/// back action and world loads during that time.
	/// </summary>
	bool girando;
	
	TouchesGestures2 touchGest;
	
	/// <summary>
	/// Set in Start from the runtime platform; it picks touch input over mouse input.
	/// </summary>
	bool isMobile;
	/// <summary>
	/// True only if a ScoreGlobalBRIVOLIO-tagged object existed at Start; it guards most reads and
	/// writes of globalScoreBRIVOLIO.
	/// </summary>
	bool isGlobalMode;
	scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	public GameObject sureMenu;public GameObject moreMenu;
	public GameObject downloadMenu;
	public GameObject wifiMenu;public GameObject failMenu;
	
	/// <summary>
	/// True while the challenge panel is shown; while set, arrows, gestures and world buttons do
	/// nothing and back or Escape closes the panel instead of leaving the scene.
	/// </summary>
	bool isChallenge;
	public Animation challengeAnim;
	
	GameObject scoreGO;
	ScoreManagerGlobal scoreGlobal;
	
	/// <summary>
	/// The menu camera; while it is disabled Update returns at once, which is how switching to the
	/// store camera stops this menu's input.
	/// </summary>
	Camera cam2d;
	Camera storeCam;
	/// <summary>
	/// Set only when a storeCam-tagged object exists at Start.
	/// </summary>
	bool isStoreAvalible;
	
	
	public Renderer mLock01;
	public Renderer mLock02;
	public Renderer text01;public Renderer texts01;
	public Renderer text02;public Renderer texts02;
	public Renderer fondo01;public Renderer fondo02;
	
	public TextMesh texto01;public TextMesh texto02;public TextMesh texto03;public TextMesh texto04;
	
	/// <summary>
	/// One dot per world; Update lights exactly the one matching actualMundo.
	/// </summary>
	public Renderer punto1;public Renderer punto2;public Renderer punto3;public Renderer punto4;public Renderer punto5;
	
	/// <summary>
	/// Input gate: touchUpdate or mouseUpdate starts only while it is 0. Opening a download,
	/// confirm or more-coins dialog sets it to 10, and nothing in this class sets it back, so the
	/// dialog side must restore it.
	/// </summary>
	public int focus;
	
	public GameObject zapa;
	
	/// <summary>
	/// Only buttons 1 and 2 (city and route) have lock, label and background renderers here; both
	/// are driven by whether the global score reports those worlds as nonzero.
	/// </summary>
	public void Start () {
		zapa.SetActiveRecursively(false);
		// FindWithTag runs twice here, once to test and once to fetch; when no store camera
		// exists, the store button later creates one from Resources.
		if(GameObject.FindWithTag("storeCam")){ isStoreAvalible = true;
		storeCam = GameObject.FindWithTag("storeCam").GetComponent<Camera>();
		}
		// Requires a GUICam-tagged object with a Camera; without it Update would fail on its first
		// line.
		cam2d = GameObject.FindWithTag("GUICam").GetComponent<Camera>();
		sureMenu.SetActiveRecursively(false);
		moreMenu.SetActiveRecursively(false);
		downloadMenu.SetActiveRecursively(false);
		wifiMenu.SetActiveRecursively(false);
		failMenu.SetActiveRecursively(false);
		isChallenge = false;
		
		isGlobalMode =false; 
		// The global score object is optional: when it is absent, locks and distance labels are
		// left as set in the scene and no world index is passed on.
		GameObject sGO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(sGO){ 
		isGlobalMode = true;
		globalScoreBRIVOLIO = sGO.GetComponent<scoreGlobalBRIVOLIO>();
		
		// A nonzero city value counts as unlocked: the lock is hidden and the label, sub-label and
		// background are shown; zero hides the labels while leaving the lock as the scene has it.
		if(globalScoreBRIVOLIO.city != 0){mLock01.enabled = false;text01.enabled = true;texts01.enabled = true;fondo01.enabled = true;}
		else{text01.enabled = false;texts01.enabled = false;fondo01.enabled = false;}
		if(globalScoreBRIVOLIO.route != 0){mLock02.enabled = false;text02.enabled = true;texts02.enabled = true;fondo02.enabled = true;}
		else{text02.enabled = false;texts02.enabled = false;fondo02.enabled = false;}
		}
		
		//music global check
		scoreGO = GameObject.FindWithTag("ScoreManager");
		// Music is restarted only when the score manager reports it is not already playing, so
		// returning to this scene does not restart a running track.
		if(scoreGO){
		scoreGlobal = scoreGO.GetComponent<ScoreManagerGlobal>();
		if(!scoreGlobal.isSoundMusic) scoreGlobal.playMusic();
		}
		
		isMobile = false;
		if (Application.platform == RuntimePlatform.Android) {isMobile = true;}
		if (Application.platform == RuntimePlatform.IPhonePlayer) {isMobile = true;}
		
		actualMundo = 1;
		// Detached so that the turn coroutines can rebuild the sentido to mParent to panel
		// hierarchy from world positions without an outer parent's transform affecting it.
		sentido.parent = null;
		mParent.parent = null;
		
		// Requires a TouchesGestures2 on this same object; Update reads its gesture methods every
		// frame.
		touchGest = transform.GetComponent<TouchesGestures2>();
	}
	
	
	
	/// <summary>
	/// Runs nothing while the store camera has replaced the menu camera; otherwise it redraws
	/// indicators and labels, handles turn requests and starts one input coroutine per frame.
	/// </summary>
	public void Update () {
		if(!cam2d.enabled) return;
		
		// All dots are cleared and one is relit every frame, so the indicator follows actualMundo,
		// which changes only when a turn's clip has finished.
		punto1.enabled = false;
		punto2.enabled = false;
		punto3.enabled = false;
		punto4.enabled = false;
		punto5.enabled = false;
		
		if(actualMundo == 1)punto1.enabled = true;
		if(actualMundo == 2)punto2.enabled = true;
		if(actualMundo == 3)punto3.enabled = true;
		if(actualMundo == 4)punto4.enabled = true;
		if(actualMundo == 5)punto5.enabled = true;
		
		// Each best distance is padded to five digits, e.g. 42 has length 2, gains "000" and shows
		// as 00042; values of five or more digits, such as 123456, match none of the tests and
		// pass unchanged.
		int number = 0;
		string str;
		if(isGlobalMode){
		number = globalScoreBRIVOLIO.maxDistance01;
		str = number.ToString();
		if(str.Length == 1) str ="0000"+ str;
		if(str.Length == 2) str ="000"+ str;
		if(str.Length == 3) str ="00"+ str;
		if(str.Length == 4) str ="0"+ str;
		texto01.text = str;
		
		number = globalScoreBRIVOLIO.maxDistance02;
		str = number.ToString();
		if(str.Length == 1) str ="0000"+ str;
		if(str.Length == 2) str ="000"+ str;
		if(str.Length == 3) str ="00"+ str;
		if(str.Length == 4) str ="0"+ str;
		texto02.text = str;
		
		number = globalScoreBRIVOLIO.maxDistance03;
		str = number.ToString();
		if(str.Length == 1) str ="0000"+ str;
		if(str.Length == 2) str ="000"+ str;
		if(str.Length == 3) str ="00"+ str;
		if(str.Length == 4) str ="0"+ str;
		texto03.text = str;
		
		number = globalScoreBRIVOLIO.maxDistance04;
		str = number.ToString();
		if(str.Length == 1) str ="0000"+ str;
		if(str.Length == 2) str ="000"+ str;
		if(str.Length == 3) str ="00"+ str;
		if(str.Length == 4) str ="0"+ str;
		texto04.text = str;
		}
		
		// Requests are read before the gestures below, so a swipe sets a flag that only starts its
		// coroutine on the next frame; a request made while the challenge panel is open is
		// dropped, not kept.
		if(giraDerB){ giraDerB = false; 
			if(!isChallenge){ StartCoroutine( "giraDer"); }}
		if(giraIzqB){ giraIzqB = false; 
			if(!isChallenge){ StartCoroutine( "giraIzq"); }}
		 
		// The jump gesture turns left and the slide-down gesture turns right; the click sound is
		// not restarted if it is still playing from an earlier press.
		if(touchGest.GetSaltoPressed_()){ giraIzqB = true; 
			if (!clickSound.isPlaying) { if(!isChallenge){ clickSound.Play(); } }
		}
		if(touchGest.GetSlideDownPressed_()){ giraDerB = true;
			if (!clickSound.isPlaying) { if(!isChallenge) { clickSound.Play(); } }}
		
		// Locks are re-hidden every frame so that a world unlocked by a purchase dialog while this
		// scene runs loses its lock without reloading the scene.
		if(isGlobalMode && globalScoreBRIVOLIO.city != 0){ mLock01.enabled = false;}
		if(isGlobalMode && globalScoreBRIVOLIO.route != 0){mLock02.enabled = false;}
				
		// A new coroutine is started every frame; each runs straight through on the frame it
		// starts unless it reaches a yield, so several can be alive at once while one waits on a
		// sound or animation.
		if(isMobile && focus == 0) StartCoroutine("touchUpdate");
		else if(focus == 0) StartCoroutine("mouseUpdate");
		
	}
	
	/// <summary>
	/// Handles one frame of touch and Escape input: a touch that begins over a button turns the
	/// ring, opens panels or the store, or marks a world button as pressed, and a touch that ends
	/// over a marked world button tries to enter that world.
	/// </summary>
	public IEnumerator touchUpdate(){	
		Ray ray;
		RaycastHit hit;
		
		//movileAndroidEscapeAndBack
		int count;
		// count holds Input.touchCount; the loop below reads Input.touchCount again rather than
		// this copy.
		count = Input.touchCount;
		Touch touch;
		
		// Escape acts as the back button on Android. With the challenge panel open it only closes
		// the panel, clearing isChallenge after the close clip finishes; otherwise it waits for
		// the back sound to end and then loads the main scene, unless a turn is running.
		if(Input.GetKeyUp(KeyCode.Escape)) {
			if(isChallenge){
				clickSound.Play();
				challengeAnim.Play("unshowChallenge"); while(challengeAnim.isPlaying){yield return null;} isChallenge = false;
				yield break;
			}
			if(!girando){
				backSound.Play();
				while(backSound.isPlaying){yield return null;}
				Application.LoadLevel("Principal-android2");
				
			}
		}
		
		// Each touch is handled on its own; a press on any button while the challenge panel is
		// open ends the whole coroutine with yield break, so touches after it are skipped that
		// frame.
		for (int i = 0; i < Input.touchCount; i++) {
			touch = Input.GetTouch(i);
			
			// Ray hits are tested against each collider alone with a 100-unit limit, so a touch
			// whose ray crosses overlapping colliders can trigger more than one of them.
			if (touch.phase == TouchPhase.Began) {
				ray = cam2d.ScreenPointToRay(touch.position);
				
				// Turns started here still pass through the girando check inside giraIzq and
				// giraDer, so a tap during a running turn only plays the sound.
				if(flechaIzq.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					clickSound.Play();StartCoroutine("giraIzq");
				}
				if(flechaDer.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					clickSound.Play(); StartCoroutine("giraDer");
				}
				
				
				// Opens the challenge panel; from then on isChallenge makes the other buttons end
				// the coroutine instead of acting.
				if(challengeButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					challengeAnim.Play("showChallenges"); isChallenge = true;
					
					clickSound.Play();
				}
				
				// For each world button a new press either marks it or clears its mark, so a press
				// that begins elsewhere cancels any earlier pending press on that button.
				if(snowButton.Raycast(ray, out hit, 100)){
					Debug.Log("snowButton");
					if(isChallenge) yield break;
					snowBTouch = true;
				}else snowBTouch = false;
				if(bosqueButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					bosqueBTouch = true;
				}else bosqueBTouch = false;
				if(ciudadButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					ciudadBTouch = true;
				}else ciudadBTouch = false;
				if(rutaButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					rutaBTouch = true;
				}else rutaBTouch = false;
				
				// Store button: an existing store camera is enabled in place of the menu camera
				// after two frames. A storeCam-tagged object is then searched for again and, if
				// none is found, the "Main Camera" prefab from Resources is created, which must
				// carry the storeCam tag and a Camera for the lookup after it to work.
				if(storeButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
		//tienda?????? botton!!!!!
					if(isStoreAvalible && storeCam){
						// Waiting two frames before switching cameras gives the touch that pressed
						// the store button time to clear before the store camera is live.
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
					}
					// When a tagged store camera is found here, the field is cleared after
					// enabling it, so the next press searches by tag again rather than reusing a
					// stored reference.
					if(GameObject.FindWithTag("storeCam")){
						yield return null;yield return null;
						storeCam = GameObject.FindWithTag("storeCam").GetComponent<Camera>();
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;
						
					}else
					{
						// zapa is active only while the store camera is being created and enabled,
						// and is switched off again before the press handling continues.
						zapa.SetActiveRecursively(true);
						Instantiate(Resources.Load("Main Camera"));
						yield return null;yield return null;
						storeCam = GameObject.FindWithTag("storeCam").GetComponent<Camera>();
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;
						zapa.SetActiveRecursively(false);
					}
				}
				
				// Same back logic as Escape, triggered by the on-screen back button.
				if(backButton.Raycast(ray, out hit, 100)){
					if(isChallenge) {
						clickSound.Play();
						challengeAnim.Play("unshowChallenge"); while(challengeAnim.isPlaying){yield return null;} isChallenge = false;
						yield break;
					}
					if(!girando){
						backSound.Play();
						while(backSound.isPlaying){yield return null;}
						Application.LoadLevel("Principal-android2");
						
					}
				}
			}


			
			// A release only acts on a world button that was marked by the press that began over
			// it; the mark is cleared first, so each press and release pair acts at most once.
			if (touch.phase == TouchPhase.Ended) {
				ray = cam2d.ScreenPointToRay(touch.position);
				
				// Snow and bosque are always open: after the click sound finishes, music stops,
				// the world index (4 for snow, 1 for bosque) is stored when global mode is on, and
				// the reset scene loads.
				if(snowButton.Raycast(ray, out hit, 100) && snowBTouch){
					snowBTouch = false;
					if(!girando){
						clickSound.Play();
						while(clickSound.isPlaying){yield return null;}
						if(scoreGO) scoreGlobal.stopMusic();
						if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 4;
						Application.LoadLevel("resetBrivolioMode");
					}
				}
				if(bosqueButton.Raycast(ray, out hit, 100) && bosqueBTouch){
					bosqueBTouch = false;
					if(!girando){
						clickSound.Play();
						while(clickSound.isPlaying){yield return null;}
						if(scoreGO) scoreGlobal.stopMusic();
						if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 1;
						
						Application.LoadLevel("resetBrivolioMode");
					}
				}
				// City and route read globalScoreBRIVOLIO without the isGlobalMode check, so they
				// depend on the ScoreGlobalBRIVOLIO-tagged object having been found in Start.
				if(ciudadButton.Raycast(ray, out hit, 100) && ciudadBTouch){
					ciudadBTouch = false;
					if(!girando){
						// Three outcomes: unlocked worlds load if their bundle is cached, and
						// otherwise open the download dialog; locked worlds open the confirm
						// dialog when there are enough coins, and otherwise the more-coins dialog.
						if(globalScoreBRIVOLIO.city != 0){
							clickSound.Play();
							while(clickSound.isPlaying){yield return null;}
							// The world loads only when the bundle at this fixed address is in
							// Unity's cache at version 1.
							if(Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1)){
								if(scoreGO) scoreGlobal.stopMusic();
								if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 2;
								Application.LoadLevel("resetBrivolioMode");
							}else
							{
										//downloadwifi-dialog
										focus = 10;
										// Each dialog is activated first and then, if it has the
										// expected component, called after two frames, so the
										// newly activated object has run its own start-up before
										// purchase() or moreCoins() is called; focus = 10 stops
										// new input coroutines meanwhile.
										downloadMenu.SetActiveRecursively(true);
										menuDownloadBrivolio menud = downloadMenu.GetComponent<menuDownloadBrivolio>();
										if(menud){yield return null;yield return null;menud.purchase();if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 2;}
							}
						}else if(globalScoreBRIVOLIO.totalCoins >= 3200){
							focus = 10;
							sureMenu.SetActiveRecursively(true);
							menuSureSelectMund menu = sureMenu.GetComponent<menuSureSelectMund>();
							// The confirm dialog is told which world is being bought through
							// isCity and the cost field before purchase() is called.
							if(menu){menu.isCity = true;menu.cost = 3200;yield return null;yield return null;menu.purchase();
							if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 2;
							}
						}else{ //no enought coins
							print("no enought coins");
							//more coins...
							focus = 10;
							moreMenu.SetActiveRecursively(true);
							menuCoinsSelectMund more = moreMenu.GetComponent<menuCoinsSelectMund>();
							if(more){yield return null;yield return null;more.moreCoins();}
							
						}
					}
				}
				// Route follows the same three-way choice as city, with world index 3 and a
				// 4000-coin threshold, and marks the confirm dialog through isRoute.
				if(rutaButton.Raycast(ray, out hit, 100) && rutaBTouch){
					rutaBTouch = false;
					if(!girando){
						if(globalScoreBRIVOLIO.route != 0){
							clickSound.Play();
							while(clickSound.isPlaying){yield return null;}
							if(Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1)){
								if(scoreGO) scoreGlobal.stopMusic();
								if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 3;
								Application.LoadLevel("resetBrivolioMode");
							}else
							{
										//downloadwifi-dialog
										focus = 10;
										downloadMenu.SetActiveRecursively(true);
										menuDownloadBrivolio menud = downloadMenu.GetComponent<menuDownloadBrivolio>();
										if(menud){yield return null;yield return null;menud.purchase();}
							}
						}else if(globalScoreBRIVOLIO.totalCoins >= 4000){
							focus = 10;
							sureMenu.SetActiveRecursively(true);
							menuSureSelectMund menu2 = sureMenu.GetComponent<menuSureSelectMund>();
							if(menu2){menu2.isRoute = true;menu2.cost = 4000;yield return null;yield return null;menu2.purchase();}
						}else{ //no enought coins
							//more coins...
							print("no enought coins");
							focus = 10;
							moreMenu.SetActiveRecursively(true);
							menuCoinsSelectMund more2 = moreMenu.GetComponent<menuCoinsSelectMund>();
							if(more2){yield return null;yield return null;more2.moreCoins();}
						}
					}
				}
			}
			
		}
	}
	
	
	/// <summary>
	/// Mouse version of touchUpdate: button-down plays the role of a beginning touch and button-up
	/// of an ending one, both at the current mouse position, and Escape is not checked here.
	/// </summary>
	public IEnumerator mouseUpdate(){
		
		Ray ray;
		RaycastHit hit;
		
		// Down and up are separate checks rather than if/else, so a frame that has both a press
		// and a release handles both, down first.
		if (Input.GetMouseButtonDown(0)) {
				ray = cam2d.ScreenPointToRay(Input.mousePosition);
				
				if(flechaIzq.Raycast(ray, out hit, 100)){ 
					if(isChallenge) yield break;
					clickSound.Play(); StartCoroutine("giraIzq");
				}
				if(flechaDer.Raycast(ray, out hit, 100)){ 
					if(isChallenge) yield break;
					clickSound.Play(); StartCoroutine("giraDer");
				}


				if(challengeButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;
					challengeAnim.Play("showChallenges"); isChallenge = true;
					clickSound.Play();
				}

				// As with touch, a world acts only when the mouse is released over the same button
				// that it was pressed on.
				if(snowButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;snowBTouch = true;
				}else snowBTouch = false;
				if(bosqueButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;bosqueBTouch = true;
				}else bosqueBTouch = false;
				if(ciudadButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;ciudadBTouch = true;
				}else ciudadBTouch = false;
				if(rutaButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;rutaBTouch = true;
				}else rutaBTouch = false;

				// Same store-camera switch as in touchUpdate, including creating the prefab when
				// no storeCam-tagged object exists.
				if(storeButton.Raycast(ray, out hit, 100)){
					if(isChallenge) yield break;

		//tienda?????? botton!!!!!
					if(isStoreAvalible && storeCam){
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
					}
					if(GameObject.FindWithTag("storeCam")){
						yield return null;yield return null;
						storeCam = GameObject.FindWithTag("storeCam").GetComponent<Camera>();
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;

					}else
					{
						zapa.SetActiveRecursively(true);
						Instantiate(Resources.Load("Main Camera"));
						yield return null;yield return null;
						storeCam = GameObject.FindWithTag("storeCam").GetComponent<Camera>();
						yield return null;yield return null;
						storeCam.enabled = true;
						cam2d.enabled = false;
						clickSound.Play();
						storeCam = null;
						zapa.SetActiveRecursively(false);
					}
				}

				// Without the Escape check, this back button is the only way to leave the scene or
				// close the challenge panel with a mouse.
				if(backButton.Raycast(ray, out hit, 100)){
					if(isChallenge) {
						clickSound.Play();
						challengeAnim.Play("unshowChallenge"); while(challengeAnim.isPlaying){yield return null;} isChallenge = false;
						yield break;
					}
					if(!girando){
						backSound.Play();
						while(backSound.isPlaying){yield return null;}
						Application.LoadLevel("Principal-android2");
						
					}
				}
			}

			
			// Release handling: the same world choices, load conditions, coin thresholds and
			// dialogs as in touchUpdate.
			if (Input.GetMouseButtonUp(0)) {
				ray = cam2d.ScreenPointToRay(Input.mousePosition);
				
				if(snowButton.Raycast(ray, out hit, 100) && snowBTouch){
					snowBTouch = false;
					if(!girando){
						clickSound.Play();
						while(clickSound.isPlaying){yield return null;}
						if(scoreGO) scoreGlobal.stopMusic();
						if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 4;
						Application.LoadLevel("resetBrivolioMode");
					}
				}
				if(bosqueButton.Raycast(ray, out hit, 100) && bosqueBTouch){
					bosqueBTouch = false;
					if(!girando){
						clickSound.Play();
						while(clickSound.isPlaying){yield return null;}
						if(scoreGO) scoreGlobal.stopMusic();
						if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 1;

						Application.LoadLevel("resetBrivolioMode");
					}
				}
				// The city branch sets mundoToLoad to 2 after the confirm dialog's purchase() call
				// and when the cached world loads.
				if(ciudadButton.Raycast(ray, out hit, 100) && ciudadBTouch){
					ciudadBTouch = false;
					if(!girando){
						// city is read directly here, so this branch also depends on the global
						// score object being present.
						if(globalScoreBRIVOLIO.city != 0){
							clickSound.Play();
							while(clickSound.isPlaying){yield return null;}
							if(Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1)){
								if(scoreGO) scoreGlobal.stopMusic();
								if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 2;
								Application.LoadLevel("resetBrivolioMode");
							}else
							{
										//downloadwifi-dialog
										focus = 10;
										downloadMenu.SetActiveRecursively(true);
										menuDownloadBrivolio menud = downloadMenu.GetComponent<menuDownloadBrivolio>();
										if(menud){yield return null;yield return null;menud.purchase();}
							}
						}else if(globalScoreBRIVOLIO.totalCoins >= 3200){
							focus = 10;
							sureMenu.SetActiveRecursively(true);
							menuSureSelectMund menu = sureMenu.GetComponent<menuSureSelectMund>();
							if(menu){menu.isCity = true;menu.cost = 3200;yield return null;yield return null;menu.purchase();
							if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 2;}
						}else{ //no enought coins
							print("no enought coins");
							//more coins...
							focus = 10;
							moreMenu.SetActiveRecursively(true);
							menuCoinsSelectMund more = moreMenu.GetComponent<menuCoinsSelectMund>();
							if(more){yield return null;yield return null;more.moreCoins();}

						}
					}
				}
				// Route release: loads with world index 3 when unlocked and cached, and otherwise
				// opens the download, confirm or more-coins dialog.
				if(rutaButton.Raycast(ray, out hit, 100) && rutaBTouch){
					rutaBTouch = false;
					if(!girando){
						if(globalScoreBRIVOLIO.route != 0){
							clickSound.Play();
							while(clickSound.isPlaying){yield return null;}
							if(Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1)){
								if(scoreGO) scoreGlobal.stopMusic();
								if(isGlobalMode) globalScoreBRIVOLIO.mundoToLoad = 3;
								Application.LoadLevel("resetBrivolioMode");
							}else
							{
										//downloadwifi-dialog
										focus = 10;
										downloadMenu.SetActiveRecursively(true);
										menuDownloadBrivolio menud = downloadMenu.GetComponent<menuDownloadBrivolio>();
										if(menud){yield return null;yield return null;menud.purchase();}
							}
						}else if(globalScoreBRIVOLIO.totalCoins >= 4000){
							focus = 10;
							sureMenu.SetActiveRecursively(true);
							menuSureSelectMund menu2 = sureMenu.GetComponent<menuSureSelectMund>();
							if(menu2){menu2.isRoute = true;menu2.cost = 4000;yield return null;yield return null;menu2.purchase();}
						}else{ //no enought coins
							print("no enought coins");
							//more coins...
							focus = 10;
							moreMenu.SetActiveRecursively(true);
							menuCoinsSelectMund more2 = moreMenu.GetComponent<menuCoinsSelectMund>();
							if(more2){yield return null;yield return null;more2.moreCoins();}
						}
					}
				}
			}
		
	}
	
	/// <summary>
	/// Turns the ring one step right: each branch puts the current world at x 0.07329 and the next
	/// four in ring order at 7.6767, 15.4277, 23.1787 and 30.9267, then plays the clip and advances
	/// actualMundo by one, wrapping 5 to 1.
	/// </summary>
	public IEnumerator giraDer(){
		
		// The branch is chosen by actualMundo at call time; actualMundo changes only after the
		// clip ends, so a call made during a turn lands in the same branch and is then rejected by
		// girando.
		if (actualMundo == 1){
			
			// The girando check comes before any transform change, so a rejected call leaves the
			// running layout and animation untouched.
			if(girando ) yield break; girando = true;
			
			// All panels and mParent are unparented first so that their world positions can be set
			// directly and then frozen into fresh local offsets when they are parented again.
			mParent.parent = null;
			snow.parent = null;
			bosque.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
				
			// Only x is changed; y and z keep their current values. The layout is rebuilt from
			// fixed x values each turn, so positions do not drift from one turn to the next.
			float x1 = 0.07329f; 	Vector3 transform1 = snow.position; 		transform1.x = x1; 		snow.position = transform1;
			float x2 = 7.6767f; 	Vector3 transform2 = bosque.position; 	transform2.x = x2; 		bosque.position = transform2;
			float x3 = 15.4277f;	Vector3 transform3 = ciudad.position; 	transform3.x = x3; 		ciudad.position = transform3;
			float x4 = 23.1787f;	Vector3 transform4 = ruta.position; 		transform4.x = x4; 		ruta.position = transform4;
			float x5 = 30.9267f;	Vector3 transform5 = more.position; 		transform5.x = x5; 		more.position = transform5;
			
			// mParent x and sentido yaw are reset to 0 before reparenting, so the clip always
			// starts from the same base pose whatever the previous turn left behind.
			int x6 = 0; 			Vector3 transform6 = mParent.position; 	transform6.x = x6; 		mParent.position = transform6;
			// sentido's Euler angles are edited through a copy and written back in full, since
			// Quaternion and Vector3 are value types and editing the copy alone would change
			// nothing.
			int x7 = 0;	Quaternion rot1 = sentido.rotation;	Vector3 eu1 = rot1.eulerAngles;	eu1.y = x7; rot1.eulerAngles = eu1; sentido.rotation = rot1;
			
			
			
			// Order matters: mParent goes under sentido before the panels go under mParent, so the
			// chain sentido to mParent to panels is complete before the clip plays.
			mParent.parent = sentido;
			snow.parent = mParent; bosque.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			
			// The speed is set back to 1 before each play, so the clip always runs forward at
			// normal rate.
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			
			// From snow (1) the ring moves to bosque (2), which giraDer's world-2 branch then
			// places at the front.
			actualMundo = 2; 
			
			girando = false;
			
		}
		else if (actualMundo == 2){
			
			// World 2: bosque is placed at the front, followed by ciudad, ruta, more and snow.
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// The same five x values are used in every branch; only which panel gets each value
			// rotates, by one place per world.
			float x1_2 = 0.07329f; Vector3 transformB1 = bosque.position; transformB1.x = x1_2; bosque.position = transformB1;
			float x2_2 = 7.6767f; Vector3 transformB2 = ciudad.position; transformB2.x = x2_2; ciudad.position = transformB2;
			float x3_2 = 15.4277f; Vector3 transformB3 = ruta.position; transformB3.x = x3_2; ruta.position = transformB3;
			float x4_2 = 23.1787f; Vector3 transformB4 = more.position; transformB4.x = x4_2; more.position = transformB4;
			float x5_2 = 30.9267f; Vector3 transformB5 = snow.position; transformB5.x = x5_2; snow.position = transformB5;
			int x6_2 = 0; Vector3 transformB6 = mParent.position; transformB6.x = x6_2;mParent.position = transformB6;
			
			int x7_2 = 0;	Quaternion rotB1 = sentido.rotation;	Vector3 euB1 = rotB1.eulerAngles;	euB1.y = x7_2; rotB1.eulerAngles = euB1; sentido.rotation = rotB1;
			
			mParent.parent = sentido;
			snow.parent = mParent; bosque.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Advancing to 3 puts ciudad at the front for the next right turn.
			actualMundo = 3;
			
			girando = false;
			
		}
		else if (actualMundo == 3){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 3: ciudad, ruta, more, snow, bosque from front to far right.
			float x1_3 = 0.07329f; Vector3 transformC1 = ciudad.position; transformC1.x = x1_3; ciudad.position = transformC1;
			float x2_3 = 7.6767f; Vector3 transformC2 = ruta.position; transformC2.x = x2_3; ruta.position = transformC2;
			float x3_3 = 15.4277f; Vector3 transformC3 = more.position; transformC3.x = x3_3; more.position = transformC3;
			float x4_3 = 23.1787f; Vector3 transformC4 = snow.position; transformC4.x = x4_3; snow.position = transformC4;
			float x5_3 = 30.9267f; Vector3 transformC5 = bosque.position; transformC5.x = x5_3; bosque.position = transformC5;
			int x6_3 = 0; Vector3 transformC6 = mParent.position; transformC6.x = x6_3; mParent.position = transformC6;
			
			int x7_3 = 0;	Quaternion rotC1 = sentido.rotation;	Vector3 euC1 = rotC1.eulerAngles;	euC1.y = x7_3; rotC1.eulerAngles = euC1; sentido.rotation = rotC1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;

			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Advancing to 4 puts ruta at the front.
			actualMundo = 4;
			
			girando = false;
			
		}
		
		else if (actualMundo == 4){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 4: ruta, more, snow, bosque, ciudad.
			float x1_4 = 0.07329f; Vector3 transformD1 = ruta.position; transformD1.x = x1_4; ruta.position = transformD1;
			float x2_4 = 7.6767f; Vector3 transformD2 = more.position; transformD2.x = x2_4; more.position = transformD2;
			float x3_4 = 15.4277f; Vector3 transformD3 = snow.position; transformD3.x = x3_4; snow.position = transformD3;
			float x4_4 = 23.1787f; Vector3 transformD4 = bosque.position; transformD4.x = x4_4; bosque.position = transformD4;
			float x5_4 = 30.9267f; Vector3 transformD5 = ciudad.position; transformD5.x = x5_4; ciudad.position = transformD5;
			int x6_4 = 0; Vector3 transformD6 = mParent.position; transformD6.x = x6_4; mParent.position = transformD6;
			
			int x7_4 = 0;	Quaternion rotD1 = sentido.rotation;	Vector3 euD1 = rotD1.eulerAngles;	euD1.y = x7_4; rotD1.eulerAngles = euD1; sentido.rotation = rotD1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;

			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Advancing to 5 puts more at the front.
			actualMundo = 5;
			
			girando = false;
			
		}
		else if (actualMundo == 5){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 5: more, snow, bosque, ciudad, ruta, with snow next in line on the right.
			float x1_5 = 0.07329f; Vector3 transformE1 = more.position; transformE1.x = x1_5; more.position = transformE1;
			float x2_5 = 7.6767f; Vector3 transformE2 = snow.position; transformE2.x = x2_5; snow.position = transformE2;
			float x3_5 = 15.4277f; Vector3 transformE3 = bosque.position; transformE3.x = x3_5; bosque.position = transformE3;
			float x4_5 = 23.1787f; Vector3 transformE4 = ciudad.position; transformE4.x = x4_5; ciudad.position = transformE4;
			float x5_5 = 30.9267f; Vector3 transformE5 = ruta.position; transformE5.x = x5_5; ruta.position = transformE5;
			int x6_5 = 0; Vector3 transformE6 = mParent.position; transformE6.x = x6_5; mParent.position = transformE6;
			
			int x7_5 = 0;	Quaternion rotE1 = sentido.rotation;	Vector3 euE1 = rotE1.eulerAngles;	euE1.y = x7_5; rotE1.eulerAngles = euE1; sentido.rotation = rotE1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;

			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Wraps from 5 back to 1, closing the five-world ring.
			actualMundo = 1;
			
			girando = false;
			
		}
	}
	/// <summary>
	/// Turns the ring one step left: each branch mirrors giraDer's layout to negative x, listing
	/// the worlds in reverse ring order, sets sentido's yaw to 180 and plays the same clip, then
	/// steps actualMundo down by one, wrapping 1 to 5.
	/// </summary>
	public IEnumerator giraIzq(){
		
		// World 1: snow is placed at the front, then more, ruta, ciudad and bosque at -7.6767 down
		// to -30.9267.
		if (actualMundo == 1){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// The front position stays at +0.07329 in both directions; only the other four x
			// values change sign.
			float x1 = 0.07329f; 	Vector3 transform1 = snow.position; 		transform1.x = x1; 		snow.position = transform1;
			float x2 = -7.6767f; 	Vector3 transform2 = more.position; 		transform2.x = x2; 		more.position = transform2;
			float x3 = -15.4277f;	Vector3 transform3 = ruta.position; 		transform3.x = x3; 		ruta.position = transform3;
			float x4 = -23.1787f;	Vector3 transform4 = ciudad.position; 		transform4.x = x4; 		ciudad.position = transform4;
			float x5 = -30.9267f;	Vector3 transform5 = bosque.position; 		transform5.x = x5; 		bosque.position = transform5;
			
			int x6 = 0; 			Vector3 transform6 = mParent.position; 	transform6.x = x6; 		mParent.position = transform6;
			// The 180-degree yaw and the negative x layout are the only differences from giraDer;
			// the clip and its speed are the same.
			int x7 = 180;	Quaternion rot1 = sentido.rotation;	Vector3 eu1 = rot1.eulerAngles;	eu1.y = x7; rot1.eulerAngles = eu1; sentido.rotation = rot1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Stepping left from snow (1) wraps to more (5).
			actualMundo = 5; 
			
			girando = false;
			
		}
		else if (actualMundo == 2){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 2: bosque, then snow, more, ruta, ciudad to the left.
			float x1_2 = 0.07329f; Vector3 transformB1 = bosque.position; transformB1.x = x1_2; bosque.position = transformB1;
			float x2_2 = -7.6767f; Vector3 transformB2 = snow.position; transformB2.x = x2_2; snow.position = transformB2;
			float x3_2 = -15.4277f; Vector3 transformB3 = more.position; transformB3.x = x3_2; more.position = transformB3;
			float x4_2 = -23.1787f; Vector3 transformB4 = ruta.position; transformB4.x = x4_2; ruta.position = transformB4;
			float x5_2 = -30.9267f; Vector3 transformB5 = ciudad.position; transformB5.x = x5_2; ciudad.position = transformB5;
			int x6_2 = 0; Vector3 transformB6 = mParent.position; transformB6.x = x6_2;mParent.position = transformB6;
			
			int x7_2 = 180;	Quaternion rotB1 = sentido.rotation;	Vector3 euB1 = rotB1.eulerAngles;	euB1.y = x7_2; rotB1.eulerAngles = euB1; sentido.rotation = rotB1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Steps down from 2 to 1.
			actualMundo = 1;
			
			girando = false;
			
		}
		else if (actualMundo == 3){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 3: ciudad, then bosque, snow, more, ruta to the left.
			float x1_3 = 0.07329f; Vector3 transformC1 = ciudad.position; transformC1.x = x1_3; ciudad.position = transformC1;
			float x2_3 = -7.6767f; Vector3 transformC2 = bosque.position; transformC2.x = x2_3; bosque.position = transformC2;
			float x3_3 = -15.4277f; Vector3 transformC3 = snow.position; transformC3.x = x3_3; snow.position = transformC3;
			float x4_3 = -23.1787f; Vector3 transformC4 = more.position; transformC4.x = x4_3; more.position = transformC4;
			float x5_3 = -30.9267f; Vector3 transformC5 = ruta.position; transformC5.x = x5_3; ruta.position = transformC5;
			int x6_3 = 0; Vector3 transformC6 = mParent.position; transformC6.x = x6_3; mParent.position = transformC6;
			
			int x7_3 = 180;	Quaternion rotC1 = sentido.rotation;	Vector3 euC1 = rotC1.eulerAngles;	euC1.y = x7_3; rotC1.eulerAngles = euC1; sentido.rotation = rotC1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Steps down from 3 to 2.
			actualMundo = 2;
			
			girando = false;
			
		}
		
		else if (actualMundo == 4){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 4: ruta, then ciudad, bosque, snow, more to the left.
			float x1_4 = 0.07329f; Vector3 transformD1 = ruta.position; transformD1.x = x1_4; ruta.position = transformD1;
			float x2_4 = -7.6767f; Vector3 transformD2 = ciudad.position; transformD2.x = x2_4; ciudad.position = transformD2;
			float x3_4 = -15.4277f; Vector3 transformD3 = bosque.position; transformD3.x = x3_4; bosque.position = transformD3;
			float x4_4 = -23.1787f; Vector3 transformD4 = snow.position; transformD4.x = x4_4; snow.position = transformD4;
			float x5_4 = -30.9267f; Vector3 transformD5 = more.position; transformD5.x = x5_4; more.position = transformD5;
			int x6_4 = 0; Vector3 transformD6 = mParent.position; transformD6.x = x6_4; mParent.position = transformD6;
			
			int x7_4 = 180;	Quaternion rotD1 = sentido.rotation;	Vector3 euD1 = rotD1.eulerAngles;	euD1.y = x7_4; rotD1.eulerAngles = euD1; sentido.rotation = rotD1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Steps down from 4 to 3.
			actualMundo = 3;
			
			girando = false;
			
		}
		else if (actualMundo == 5){
			
			if(girando ) yield break; girando = true;
			
			mParent.parent = null;
			bosque.parent = null;
			snow.parent = null;
			ciudad.parent = null;
			ruta.parent = null;
			more.parent = null;
			
			// World 5: more, then ruta, ciudad, bosque, snow to the left.
			float x1_5 = 0.07329f; Vector3 transformE1 = more.position; transformE1.x = x1_5; more.position = transformE1;
			float x2_5 = -7.6767f; Vector3 transformE2 = ruta.position; transformE2.x = x2_5; ruta.position = transformE2;
			float x3_5 = -15.4277f; Vector3 transformE3 = ciudad.position; transformE3.x = x3_5; ciudad.position = transformE3;
			float x4_5 = -23.1787f; Vector3 transformE4 = bosque.position; transformE4.x = x4_5; bosque.position = transformE4;
			float x5_5 = -30.9267f; Vector3 transformE5 = snow.position; transformE5.x = x5_5; snow.position = transformE5;
			int x6_5 = 0; Vector3 transformE6 = mParent.position; transformE6.x = x6_5; mParent.position = transformE6;
			
			// Yaw is set to exactly 180 rather than added, so repeated left turns never add up
			// beyond it.
			int x7_5 = 180;	Quaternion rotE1 = sentido.rotation;	Vector3 euE1 = rotE1.eulerAngles;	euE1.y = x7_5; rotE1.eulerAngles = euE1; sentido.rotation = rotE1;
			
			mParent.parent = sentido;
			bosque.parent = mParent; snow.parent = mParent; ruta.parent = mParent;
			ciudad.parent = mParent; more.parent = mParent;
			
			animationTarget["selectSceneBRIVOLIO"].speed = 1.0f;
			animationTarget.Play("selectSceneBRIVOLIO");
			while(animationTarget.isPlaying){yield return null;}
			// Steps down from 5 to 4; girando is cleared only after this, so input sees the new
			// world and the unlocked state together.
			actualMundo = 4;
			
			girando = false;
			
		}
	}
}
