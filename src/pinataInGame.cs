/*
 * Handles a piñata pickup on the track. On touch by a layer-8 collider it credits the global score
 * object and the rail camera's count, then deactivates itself once its sound ends. Any piñata that
 * becomes visible after one has been counted is deactivated at once.
 */
using UnityEngine;
using System.Collections;

public class pinataInGame : MonoBehaviour {
	
	private CameraRunnerBrivolio camrunner;
	
	public Renderer ren;
	public ParticleEmitter particle;
	
	private AudioSource sound;
	
	private bool isGlobalMode = false;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	
	public void Start () {
		
		camrunner = ((CameraRunnerBrivolio)GameObject.FindWithTag("RailCam").GetComponent(typeof(CameraRunnerBrivolio)));
		
		sound = (AudioSource)this.GetComponent(typeof(AudioSource));
		
		isGlobalMode = false;
		
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if(globalBRIVOLIO)
		{
			isGlobalMode = true;
			
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
	}
	
 
	public IEnumerator  OnTriggerEnter (Collider other){
		
	 
	 
		if(other.gameObject.layer == 8)
		{
			// Detached so the emitter is not deactivated along with this object.
			particle.transform.parent = null;
			particle.emit = true;
			
	if(isGlobalMode)
			{
			globalScoreBRIVOLIO.numPinata ++;
			globalScoreBRIVOLIO.firstTime = 4;
			}
			camrunner.numPinatas ++;
			
			sound.Play();
			
			ren.enabled = false;
			
			while(sound.isPlaying)
			yield return null;
			
			 
			
			particle.emit = false;
			
			gameObject.SetActiveRecursively(false);
		}
		
	}
	
	
	public void OnBecameVisible () {
		
		if(camrunner.numPinatas >= 1)
		{
		gameObject.SetActiveRecursively(false);
		}
	}
}
