/*
 * Clears invalidateBoost on the FoxfRunner when a layer 8 collider enters this trigger, looking
 * the runner up on every entry.
 */
using UnityEngine;

[System.Serializable]
public class TurboOFF_terminate : MonoBehaviour {
	
	FoxfRunner foxRunner;
	
	public virtual void	OnTriggerEnter(Collider other) {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		if(other.gameObject.layer == 8){
			foxRunner.invalidateBoost = false;
		}
	}
	
	public virtual void Main() {}
}
