/*
 * Reacts to a layer 8 collider entering this trigger by checking whether the runner's
 * Collision_Node controller is on the ground.
 */
using UnityEngine;

[System.Serializable]
public class TriggerTelarana : MonoBehaviour {
	
	Transform telarana;
	Transform foxRunnerNode;
	FoxfRunner foxRunner;
	CharacterController controller;
	
	public virtual void Start () {
		telarana = transform.parent.Find("TelaArana");
		foxRunnerNode = GameObject.FindWithTag ("FoxTag").transform;
		foxRunner = (FoxfRunner)foxRunnerNode.GetComponent(typeof(FoxfRunner));
		controller = (CharacterController)foxRunnerNode.Find ("Collision_Node").GetComponent(typeof(CharacterController));
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		
		if(other.gameObject.layer == 8){
			// Airborne, the sibling TelaArana collider is made a trigger so it no longer blocks
			// movement; grounded, the runner's placaje flag is set instead.
			if(!controller.isGrounded)
				telarana.collider.isTrigger = true;
			else
				foxRunner.placaje = true;
		}
	}
	
	public virtual void Main() {}
}
