/*
 * Runs the back control of a stage selection screen. Start fits the camera and backgrounds to tall
 * screens, starts music, hides the object tagged Zapatilla one frame later, and then starts one of
 * two polling coroutines: _Update on Android and iPhone, mouseUpdate elsewhere. Each polling path
 * plays the back animation and sound, waits while clickSound is playing, loads the level named in
 * LoadLevel and then ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class selectFaseManagerBack : MonoBehaviour {

	public Transform  backButton;

	public AudioSource clickSound;
	public AudioSource backSound;
	public Animation   backAnimation;

	public Transform fondo1;
	public Transform fondo2;

	IEnumerator Start()
	{
		float relation = 1.5f;
		float width = Screen.width;
		float height = Screen.height;
		// Height over width: a 640x1136 screen gives 1.775 and takes the branch, while 640x960
		// gives 1.5 and keeps the scene defaults.
		relation = height/width;

		if(relation > 1.501f)
		{	
			Camera.main.orthographicSize = 18;

			fondo1.localScale = new Vector3(1.114142f,1.114142f,1.114142f);
			fondo2.localScale = new Vector3(1.114142f,1.114142f,1.114142f);	
		}

		ScoreManagerGlobal scoreGlobal = (ScoreManagerGlobal)GameObject.FindWithTag("ScoreManager").GetComponent(typeof(ScoreManagerGlobal));
		if(!scoreGlobal.isSoundMusic)
			scoreGlobal.playMusic();		// Music Init


		// Desactive Zapatilla
		yield return true;
		GameObject.FindWithTag("Zapatilla").SetActiveRecursively(false);

		bool isMobile = false;

		if(Application.platform == RuntimePlatform.Android)
			isMobile = true;

		if(Application.platform == RuntimePlatform.IPhonePlayer)
			isMobile = true;
					
		if(isMobile)	StartCoroutine(_Update());
		else			StartCoroutine(mouseUpdate());
	}


	
	IEnumerator 	mouseUpdate()
	{
		Ray ray;
		RaycastHit hit ;

		while(true)
		{
			int touchCount = Input.touchCount;


			// Iphone emulator input MOUSE
			if (Input.GetMouseButtonDown(0)) 
			{
				ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				// The ray must hit backButton's own collider within 100 units; a click anywhere
				// else falls through to the one-frame yield.
				if(backButton.collider.Raycast(ray, out hit, 100.0F))
				{
					backAnimation.Play();
					backSound.Play();
		
					// Espera a que suene el sonido
					while(clickSound.isPlaying)
						yield return true;
					
					Application.LoadLevel("Sel_FaseMundo_zenbetra");
					yield break;
				}
				
			}

			yield return true;
		}

	}// END mouseUpdate


	IEnumerator 	_Update()
	{
		Ray ray;
		RaycastHit hit ;

		while(true)
		{
			int touchCount = Input.touchCount;


			// On Android the hardware back key arrives as Escape, so it leaves the screen the same
			// way the button does.
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				backAnimation.Play();
				backSound.Play();
		
				// Espera a que suene el sonido
				while(clickSound.isPlaying)
					yield return true;
				
				Application.LoadLevel("Sel_FaseMundo_zenbetra");
				yield break;
				
			}


			// Si pulsa el botón
			for(int i=0;i<Input.touchCount;i++)
			{
				Touch touch = Input.GetTouch(i);
				// Only touches that begin in this frame count, so a finger that is held or dragged
				// onto the button does nothing.
				if(touch.phase == TouchPhase.Began) 
				{
					
					ray = Camera.main.ScreenPointToRay (touch.position);
					
					if(backButton.collider.Raycast(ray, out hit, 100.0F))  	// BACK Button
					{
						backAnimation.Play();
						backSound.Play();
			
						// Espera a que suene el sonido
						while(clickSound.isPlaying)
							yield return true;
						
						Application.LoadLevel("Sel_FaseMundo_zenbetra");
						yield break;
						
					}
				}
			}

			yield return true;
		}
		
	}// END UPDATE
}
