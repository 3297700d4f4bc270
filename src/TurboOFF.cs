/*
 * When a layer 8 collider enters, turns off forceBoost and sets invalidateBoost on the FoxfRunner,
 * which is looked up on every trigger entry.
 */
using UnityEngine;

[System.Serializable]
public class TurboOFF : MonoBehaviour {
	
	FoxfRunner foxRunner;
	
	public virtual void	OnTriggerEnter(Collider other) {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		// qeu capullo choca el personaje
		if(other.gameObject.layer == 8){
			foxRunner.forceBoost = false;
			foxRunner.invalidateBoost = true;
		}
	}
	
	public virtual void Main() {}
}
