using UnityEngine;
using System.Collections;

[System.Serializable]
public class RutaIntromanager : MonoBehaviour {

	private ScoreManagerGlobal scoreGlobal;
	private bool skip;
	private bool touch_;
	
	private AudioSource jingle;
	private AudioSource citySound;


	// Use this for initialization
	public IEnumerator Start () {
		
		var guardar = true;
		var relation = 1.5f;
		float width = Screen.width;
		float height = Screen.height;
		relation = height/width;
		if (relation > 1.501f) Camera.main.orthographicSize = 19;
		
		jingle = (AudioSource)GameObject.FindWithTag("jingle").GetComponent(typeof(AudioSource));
		citySound = (AudioSource)transform.GetComponent(typeof(AudioSource));
		
		scoreGlobal = (ScoreManagerGlobal)(GameObject.FindWithTag("ScoreManager").transform).GetComponent(typeof(ScoreManagerGlobal));
		
		if (scoreGlobal.showImanEscene == guardar) { //primera vez que se carga esta ruta
			scoreGlobal.showImanEscene = false;
			scoreGlobal.sceneToLoad = 21;
			citySound.Play();
			yield return StartCoroutine(jingleSound());
			Application.LoadLevel("Nuevo_PWU_Iman");
		}else{ //si no pasa a la escena de loading
			skip = true;
			scoreGlobal.sceneToLoad = 21;
			citySound.Play();
			yield return StartCoroutine(jingleSound());
			Application.LoadLevel ("Loading");
		}
	}

	public IEnumerator jingleSound () {
		while (citySound.isPlaying) yield return null;
		jingle.Play ();
		while (jingle.isPlaying) yield return null;
	}

	public void Update () {
		var touch_bien = true;
		//sirve para la interactividad
		if (!skip)
			return;
		
		int count = Input.touchCount;
		for (var i = 0; i < count; i++)
		{
			Touch touch = Input.GetTouch(i); //obtiene las caracteristicas del touch i
			if (touch.phase == TouchPhase.Began) //las fases del touch, si comienza el touch
				touch_ = true; 
			if (touch.phase == TouchPhase.Ended && touch_ == touch_bien) {
				scoreGlobal.sceneToLoad = 21;
				Application.LoadLevel ("Loading"); //carga la escena
				break;
			}	
		}
	}

}
