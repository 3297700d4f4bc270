/*
 * When a layer-8 collider enters, the ambient track is set to full volume and fades out, then it
 * is stopped once the volume reaches zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RugbySoundTriggerOFF : MonoBehaviour {

	public AudioSource ambientRugby;
	
	public void Start () {
	}
	
	public void OnTriggerEnter (Collider other)
	{	
		if (other.gameObject.layer == 8) { 
			ambientRugby.volume = 1;
			StartCoroutine(fadeOUT());
		}
	}
	
	public IEnumerator fadeOUT()
	{
		while(ambientRugby.volume > 0){
			// At 0.3 per second, a fade from 1 takes about 3.3 seconds.
			ambientRugby.volume -= Time.deltaTime*0.3f;
			yield return null;
		}
		ambientRugby.Stop();
	}
	
	
}
