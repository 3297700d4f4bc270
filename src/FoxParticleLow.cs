/*
 * Low-quality counterpart of FoxParticle: it deactivates itself at every quality level except
 * Fastest, and it emits only while the controller is grounded.
 */
using UnityEngine;

[System.Serializable]
public class FoxParticleLow : MonoBehaviour {

	private ParticleEmitter particle_emitter;
	private CharacterController controller;
	
	private int llegadaAlSuelo = -1;
	private FoxfRunner foxRunner;
	
	
	public virtual void Start () {
		
		if (QualitySettings.currentLevel != QualityLevel.Fastest) transform.gameObject.SetActiveRecursively(false);
		
		var foxTransform = GameObject.FindWithTag("FoxTag").transform;
		
		foxRunner = (FoxfRunner)foxTransform.GetComponent(typeof(FoxfRunner));
		
		particle_emitter = (ParticleEmitter)transform.GetComponent(typeof(ParticleEmitter));
		controller = (CharacterController)GameObject.FindWithTag("FoxTag").transform.Find("Collision_Node").GetComponent(typeof(CharacterController));
	}
	
	public virtual void Update () {
		bool turb;
		turb = foxRunner.turbing;
		// While FoxfRunner.turbing is true, emission stays off even on the ground.
		if (controller.isGrounded && !turb) particle_emitter.emit = true;
		else particle_emitter.emit = false;
		
	}

}
