/*
 * Keeps FoxfRunner.invalidateRight true while a layer 8 collider is inside this trigger, setting
 * it on enter and on every stay, and clears it on exit.
 */
using UnityEngine;

public class rightSlopeSecurity : MonoBehaviour {
	
	
	private FoxfRunner foxRunner;
	
	
	 
	public void Start () {
		
		foxRunner =(FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}
	
	public void OnTriggerEnter (Collider other) {
		
		if(other.gameObject.layer == 8)
		foxRunner.invalidateRight = true;
	}
	
	public void OnTriggerStay (Collider other) {
		
		if(other.gameObject.layer == 8)
		foxRunner.invalidateRight = true;
	}
	
	public void OnTriggerExit (Collider other) {
		
		if(other.gameObject.layer == 8)
		foxRunner.invalidateRight = false;
	}
	
}
