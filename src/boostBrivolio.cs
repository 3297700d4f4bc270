/*
 * Runs a jump ramp. When a collider on layer 8 enters, normal jumps are blocked. The current jump
 * is pulled down with velocityJump -10 each frame until it ends, and slide-stopping is held while
 * the fox is down. powerBoost then forces a jump with jumpSpeed 15, or 12 plus slow motion in the
 * isNavidad mode. After 0.6 seconds it restores jumpSpeed 8 and jumping, and it clears isBoost
 * when that jump lands.
 */
using UnityEngine;
using System.Collections;

public class boostBrivolio : MonoBehaviour {
	
	private FoxfRunnerBrivolio foxRunner;
	private AudioSource sound;
	private AudioSource jumpBoost;
	
	private bool isGlobalMode;
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	// Use this for initialization
	public virtual void Start () {
		
		foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
		sound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("boostSound").GetComponent(typeof(AudioSource));
		GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (globalBRIVOLIO) {
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		
		// jumpBoost is only looked up in isNavidad mode, which is also the only mode that runs
		// slowMo.
		if (foxRunner.isNavidad) jumpBoost = (AudioSource)GameObject.FindGameObjectWithTag("FoxCollider").transform.Find("jumpBoost").GetComponent(typeof(AudioSource));
		
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		
		if (other.gameObject.layer == 8) {
			
			foxRunner.invalidateSalto = true;
			
			while (foxRunner.saltando) {
				foxRunner.velocityJump = -10;	
				yield return null;
			}
			
			while (foxRunner.isDown) {
				foxRunner.stopDesliz = true;
				yield return null;
			}
			
			StartCoroutine(powerBoost());
		}
	}
	
	public IEnumerator powerBoost() {
		
		sound.Play();
		foxRunner.isBoost = true;
		
		if (foxRunner.isNavidad) {
			StartCoroutine_Auto(slowMo());
			foxRunner.jumpSpeed = 12;
		} else foxRunner.jumpSpeed = 15;
		
		if (isGlobalMode) globalScoreBRIVOLIO.rampa = true;
		
		// With changeControls set, the jump is triggered through forceAgacho instead of
		// forceSalto.
		if (foxRunner.changeControls) foxRunner.forceAgacho = true; 
		else foxRunner.forceSalto = true;
		
		yield return new WaitForSeconds(0.6f);
		
		foxRunner.jumpSpeed = 8;
		foxRunner.invalidateSalto = false;
		while (foxRunner.saltando) yield return null;
		
		Debug.Log("hell yea");
		foxRunner.isBoost = false;
	}
	
	public IEnumerator slowMo() {
		
		Debug.Log("slowMo");
		
		yield return new WaitForSeconds(0.4f);
		
		// WaitForSeconds uses scaled time, so at timeScale 0.1 the next 0.1 seconds lasts about
		// one real second.
		Time.timeScale = 0.1f;
		// jumpBoost plays only when Random.value is above 0.5, about half the time.
		if (!(Random.value <= 0.5f)) jumpBoost.Play();
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 1;
	}
	
}
