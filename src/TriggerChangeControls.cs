/*
 * When a collider on layer 8 enters this trigger, sets changeControls on the FoxfRunner found at
 * start and calls ActivateChangeControls.
 */
using UnityEngine;

[System.Serializable]
public class TriggerChangeControls : MonoBehaviour {
	
	FoxfRunner foxRunner;
	public AudioSource audio1;
	
	public virtual void Start () {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		
		if(other.gameObject.layer == 8){
			foxRunner.changeControls = true;
			foxRunner.ActivateChangeControls();
		}
		
	}
	
	public virtual void Main() {}
}
