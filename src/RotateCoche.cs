/*
 * Spins this object about its up axis in a coroutine stepped once per physics step while the
 * rotate flag holds, and deactivates it on stop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RotateCoche : MonoBehaviour {
	private bool rotate;
	public float velocity = 10;

	public Rigidbody body;
	public Transform coche;
	
	// Use this for initialization
	public void Start () {
		

		Physics.IgnoreLayerCollision (12,20,true);
		
	}
	
	public IEnumerator _Rotate() {
		
		while (rotate) {
			yield return new WaitForFixedUpdate();
			// At the default velocity of 10, this turns 10 degrees per second of simulated time.
			transform.Rotate (transform.up * Time.deltaTime * velocity);
		}
	}
	
	public void startRotate () {
		rotate = true;
		// Calling startRotate again while already spinning starts a second loop, so the object
		// turns twice as fast.
		StartCoroutine(_Rotate());
	}
	
	public void stopRotate () {
		this.rotate = false;
		(transform.transform.gameObject).SetActiveRecursively(false);
	}


}
