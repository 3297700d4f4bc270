/*
 * Looks up the FoxfRunner tagged FoxTag at start and checks trigger entries for colliders on layer
 * 8.
 */
using UnityEngine;

[System.Serializable]
public class RotateCocheTrigger : MonoBehaviour {
	
	//fox
	private FoxfRunner foxRunner;

	// Use this for initialization
	public void Start () {
		foxRunner = (FoxfRunner) GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}
	
	public void OnTriggerEnter (Collider other)
	{	
		if (other.gameObject.layer == 8) {
			
		}
	}

}
