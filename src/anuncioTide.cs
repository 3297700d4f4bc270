/*
 * OnEnable runs before Start, so on the first enable firstTime is still false and nothing plays;
 * each later enable hides the renderer, then shows it and plays its Animation after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class anuncioTide : MonoBehaviour {
	
	bool firstTime;

	public virtual void  Start (){
		firstTime = true;
	}
	
	public virtual void  OnEnable (){
		transform.renderer.enabled = false;
		if(firstTime)
			StartCoroutine(waitAndPlay());
		else
			firstTime = true;
	}

	public virtual IEnumerator  waitAndPlay (){
		Debug.Log("waitAndPlay");
		yield return new WaitForSeconds(1);
		transform.renderer.enabled = true;
		((Animation) GetComponent(typeof(Animation))).Play();
	}

	
}
