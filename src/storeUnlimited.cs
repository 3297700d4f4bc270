/*
 * Runs a persistent store screen with its own camera. Awake picks a localized font and looks up
 * the tab tracker and the scroll list. It then either turns the object off when no global score
 * object exists, or hides the other menus and arms the two-state flag in once. Update watches
 * storeCam.enabled to show or hide the store, and goToCoins and goToHistory swap tabs by sliding
 * panels.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class storeUnlimited : MonoBehaviour {

	public Camera storeCam;
	public GameObject storeChild;
	public Transform coinsTransform;
	public Transform mLista; 
	
	public Transform historyTransform;
	public Transform mListaHistory; 
	
	private activeP mActive;
	private guiScrollList guiScroll;
	/// <summary>
	/// Boxed int used as a state flag: 1 while the store is shown, -1 while it is hidden. It stays
	/// null if Awake turned the object off.
	/// </summary>
	private object once;
	
	public Font CKJFont;
	

	public void Awake(){
		
		DontDestroyOnLoad(transform.gameObject);

		CKJFont = null;
		
		// The checks run in order, so a Japanese, Korean or Russian system language replaces a
		// font chosen here from the saved language.
		if(PlayerPrefs.GetString("language")=="zh-Hant" || PlayerPrefs.GetString("language")=="zh-Hans" || 
				Application.systemLanguage == SystemLanguage.Chinese){
			CKJFont = Instantiate(Resources.Load("CustomChino", typeof(Font))) as Font;
		}
		if(Application.systemLanguage == SystemLanguage.Japanese){		
			CKJFont = Instantiate(Resources.Load("CustomJapo", typeof(Font))) as Font;
		}
		if(Application.systemLanguage == SystemLanguage.Korean){		
			CKJFont = Instantiate(Resources.Load("CustomKorean", typeof(Font))) as Font;
		}
		if(Application.systemLanguage == SystemLanguage.Russian){
			CKJFont = Instantiate(Resources.Load("CustomRuso", typeof(Font))) as Font;
		}
		
		mActive = GameObject.Find ("activeP").GetComponent(typeof(activeP)) as activeP;
		guiScroll = GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList)) as guiScrollList;
		
		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		if(!globalScoreBRIVOLIO){
			
			gameObject.SetActiveRecursively(false);	
		}else{
			
			GameObject.FindWithTag("SureMenu").SetActiveRecursively(false);
			GameObject.FindWithTag("coinsMenu").SetActiveRecursively(false);
			GameObject.FindWithTag("failMenu").SetActiveRecursively(false);
			
			storeCam.enabled = false;
			
			// Screen height over width. Portrait screens taller than about 3:2, such as 1080x1920
			// giving 1.78, get the larger orthographic size.
			float fixorto = 1.5f;
			float winw = Screen.width;
			float winh = Screen.height;
			fixorto = (winh/winw);
			
			if(fixorto>1.501f){
				storeCam.orthographicSize = 113;	
			}
			
			// With storeCam disabled and once at 1, the first Update takes the closing branch.
			once = 1;	
		}
			
	}
	
	public void OnDisable(){
		Destroy(CKJFont);
	}


	public void Update(){
			
		// Opening branch: fires after other code enables storeCam while the store is marked
		// hidden. It then disables every other camera.
		if(storeCam.enabled == true && object.Equals(once, -1)){

				storeChild.SetActiveRecursively(true);
				GameObject.FindWithTag("SureMenu").SetActiveRecursively(false);
				GameObject.FindWithTag("coinsMenu").SetActiveRecursively(false);
				GameObject.FindWithTag("failMenu").SetActiveRecursively(false);

				storeCam.enabled = true;
				
				Camera[] cam = FindObjectsOfType(typeof(Camera)) as Camera[];
				
				for(int i = 0; i<cam.Length;i++){
					if(cam[i]!=storeCam){
						cam[i].enabled = false;	
					}
				}

				storeCam.enabled = true;
				once = 1;
				
		}
		else if(!storeCam.enabled && object.Equals(once, 1)){

			storeChild.SetActiveRecursively(false);
			
			// This loop re-enables storeCam too, so it is turned off again below. Without that,
			// the opening branch would fire on the next frame.
			Camera[] cam = FindObjectsOfType(typeof(Camera)) as Camera[];
			for(int i = 0; i<cam.Length;i++){
				cam[i].enabled = true;
			}

			storeCam.enabled = false;
			once = -1;
			
		}
		
	}
	
	// store to coins
	public IEnumerator goToCoins(){
			
			// Pushes the current tab back 2 in z and slides its list 200 right. The incoming tab
			// gets the opposite moves, so a tab returns to its starting place when it is selected
			// again.
			var mZ = mActive.activePest.position.z + 2;
			var mVectorP = mActive.activePest.position;
			mVectorP.z = mZ; mActive.activePest.position = mVectorP;
			
			var mX = ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position.x + 200;
			var mVectorMLista = ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position;
			mVectorMLista.x = mX; ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position = mVectorMLista; 
			mActive.activePest = coinsTransform;
			
			yield return null;
			
			guiScroll.StartCoroutine(guiScroll.setUpLista());
			
			var mZ2 = coinsTransform.position.z - 2;
			var mVectorP2 = coinsTransform.position;
			mVectorP2.z = mZ2; coinsTransform.position = mVectorP2;
			
			var mX2 = mLista.position.x - 200;
			var mVectorMLista2 = mLista.position;
			mVectorMLista2.x = mX2; mLista.position = mVectorMLista2;
			
	}
	
	// store to history
	public void goToHistory(){
			
			var mZ = mActive.activePest.position.z + 2;
			var mVectorP = mActive.activePest.position;
			mVectorP.z = mZ; mActive.activePest.position = mVectorP;
			
			var mX = ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position.x + 200;
			var mVectorMLista = ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position;
			mVectorMLista.x = mX; ((BPestana)mActive.activePest.GetComponent(typeof(BPestana))).mLista.position = mVectorMLista; 
			mActive.activePest = historyTransform;
			// Unlike goToCoins, the scroll list restarts in the same frame, before the history
			// list is slid in.
			guiScroll.StartCoroutine(guiScroll.setUpLista());
			
			var mZ2 = historyTransform.position.z - 2;
			var mVectorP2 = historyTransform.position;
			mVectorP2.z = mZ2;  historyTransform.position = mVectorP2;
			
			var mX2 = mListaHistory.position.x - 200;
			var mVectorMLista2 = mListaHistory.position;
			mVectorMLista2.x = mX2; mListaHistory.position = mVectorMLista2;
			
	}


}
