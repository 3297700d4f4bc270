/*
 * Turns the attached legacy ParticleEmitter on only while the CharacterController under the FoxTag
 * object's Collision_Node is grounded. At the Fastest quality level the object deactivates itself.
 */
using UnityEngine;

[System.Serializable]
public class FoxParticle : MonoBehaviour {

	private ParticleEmitter particle_emitter;
	private CharacterController controller;
	
	private int llegadaAlSuelo = -1;
	
	
	public virtual void Start () {
		
		
		if (QualitySettings.currentLevel == QualityLevel.Fastest) transform.gameObject.SetActiveRecursively(false);
		
		particle_emitter = (ParticleEmitter)transform.GetComponent(typeof(ParticleEmitter));
		controller = (CharacterController)GameObject.FindWithTag("FoxTag").transform.Find("Collision_Node").GetComponent(typeof(CharacterController));
	}
	
	public virtual void Update () {
	
		if (controller.isGrounded) particle_emitter.emit = true;
		else particle_emitter.emit = false;
		
	}

}
