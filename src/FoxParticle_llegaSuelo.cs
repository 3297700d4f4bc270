/*
 * Emits for exactly one frame each time the controller lands, and stays off while airborne and
 * after landing.
 */
using UnityEngine;

[System.Serializable]
public class FoxParticle_llegaSuelo : MonoBehaviour {

	private ParticleEmitter particle_emitter;
	private CharacterController controller;
	
	private int llegadaAlSuelo = -1;
	
	
	public virtual void Start () {
		
		
		particle_emitter = (ParticleEmitter)transform.GetComponent(typeof(ParticleEmitter));
		controller = (CharacterController)GameObject.FindWithTag("FoxTag").transform.Find("Collision_Node").GetComponent(typeof(CharacterController));
		
	}
	
	public virtual void Update () {
	
		if (controller.isGrounded){
			
			// The counter is -1 in the air. The first grounded frame raises it to 0, which emits;
			// later frames raise it up to 5 and stop there, so it cannot grow during long ground
			// runs.
			if (llegadaAlSuelo < 5) llegadaAlSuelo++;
			
			if (llegadaAlSuelo == 0 ) particle_emitter.emit = true;
			else particle_emitter.emit = false;
		} else {
			llegadaAlSuelo = -1;
			particle_emitter.emit = false;
		}
		
		
	}

}
