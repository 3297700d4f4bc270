/*
 * Waits for a touch that begins on simpleButton, then moves the Loading object to z 20 and loads
 * level 1 asynchronously.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class firstSceneInutilManager : MonoBehaviour {


	public GUITexture simpleButton;

	public virtual void  Start (){
	StartCoroutine_Auto(_Update ());
	}
	
	/// <summary>
	/// Touches are checked once per frame, and yield break ends the loop after the first hit, so
	/// the level loads only once.
	/// </summary>
	public virtual IEnumerator _Update (){
		while(true){
			int count = Input.touchCount;
			for (int i = 0; i < count; i++){
				Touch ev = Input.GetTouch(i);

			if (ev.phase == TouchPhase.Began && simpleButton.HitTest(ev.position)){
					int newPosition = 20;
					
					///.position is a struct
					Vector3 v3 = GameObject.Find("Loading").transform.position;
						v3.z = newPosition;
						GameObject.Find("Loading").transform.position = v3;
					Application.LoadLevelAsync(1);
					yield break;
			}
			}
			 yield return null;
			}
	}
}
