/*
 * Drives a rigidbody along its current direction at a fixed speed, after 10 physics steps, until
 * it hits a layer 8 or 9 object, then stops it and sets placaje.
 */
using UnityEngine;

[System.Serializable]
public class TroncoDesparrame : MonoBehaviour {
	
	int wait;
	bool applyForce = true;
	Transform foxRunnerNode;
	
	FoxfRunner foxRunner;
	CharacterController controller;
	
	public virtual void Start () {
		
		((AudioSource)transform.GetComponent(typeof(AudioSource))).Play();
		
		// This setting is global, so all objects on layers 9 and 17 stop colliding with each
		// other, not only this one.
		Physics.IgnoreLayerCollision(9,17, true);
		foxRunnerNode = GameObject.FindWithTag ("FoxTag").transform;
		foxRunner = foxRunnerNode.GetComponent (typeof (FoxfRunner)) as FoxfRunner;

		controller = (CharacterController)foxRunnerNode.Find ("Collision_Node").GetComponent(typeof(CharacterController));
	}
	
	public virtual void FixedUpdate(){
		if(wait < 10)
			wait++;
		else{
			if (applyForce) {
				
				Vector3 direction = transform.rigidbody.velocity;
				direction.Normalize();
				// In FixedUpdate Time.deltaTime is the fixed step, so with a 0.02 s step the speed
				// is 6; a zero velocity stays zero.
				transform.rigidbody.velocity = direction * 300 * Time.deltaTime;
			}
		}
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.layer == 8 || collision.gameObject.layer == 9) {
			// El tronco se puede parar

			applyForce = false;
			rigidbody.Sleep();
			foxRunner.placaje = true;
		}
	}
	
	public virtual void Main() {}
}
