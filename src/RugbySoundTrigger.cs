/*
 * When a layer-8 collider enters, the ambient track restarts silent and fades in, while a separate
 * coroutine plays the trumpet clip four times.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RugbySoundTrigger : MonoBehaviour {

	public AudioSource ambientRugby;
	public AudioSource trompetas;

	public void Start () {
	}
	
	public void OnTriggerEnter (Collider other)
	{	
		if (other.gameObject.layer == 8) { 
			ambientRugby.volume = 0;
			ambientRugby.Play();
			StartCoroutine(fadeIN());
			StartCoroutine(funTrompetas());
		}
	}
	
	public IEnumerator fadeIN()
	{
		while(ambientRugby.volume < 1){
			// At 0.3 per second, a fade from 0 reaches full volume in about 3.3 seconds.
			ambientRugby.volume += Time.deltaTime*0.3f;
			yield return null;
		}
	}

	public IEnumerator funTrompetas()
	{
		var nums = 0;
		// Trumpets sound at 3, 8, 13 and 18 seconds after entry.
		yield return new WaitForSeconds(3);
		while(nums < 4){
		trompetas.Play();
		yield return new WaitForSeconds(5);
		nums += 1;
		}
	}



}
