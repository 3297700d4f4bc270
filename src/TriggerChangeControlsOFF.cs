/*
 * When a collider on layer 8 enters this trigger, clears changeControls on the FoxfRunner found at
 * start and calls DesActivateChangeControls.
 */
using UnityEngine;

[System.Serializable]
public class TriggerChangeControlsOFF : MonoBehaviour {
	
	FoxfRunner foxRunner;
	public AudioSource audio1;
	
	public virtual void Start () {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		
		if(other.gameObject.layer == 8){
			foxRunner.changeControls = false;
			foxRunner.DesActivateChangeControls();
		}
		
	}
	
	public virtual void Main() {}
}
