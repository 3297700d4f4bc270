/*
 * Runs a timed drink power-up. On start it reads the drink level from the generator's
 * ScoreLocalBrivolio, and at level 0 it switches off its parent's whole hierarchy. When a collider
 * on layer 8 enters while the energy bar has no drink active, the pickup hides, fills energy to
 * 100 and flags the power-up placer. It then starts endBebida, which waits a time that depends on
 * the level. After that it shows the pickup again, clears the energy bar's drink flag and asks
 * ColocaPowerUP to place the next power-up.
 */
using UnityEngine;
using System.Collections;

public class bebidaBrivolio : MonoBehaviour {
	
	private int level;
	private ScoreLocalBrivolio scoreLU;
	private EnergyBrivolio energyBarra;
	private ColocaPowerUP colocaPU;
	
	public Renderer render1;
	public Renderer render2;
	private AudioSource recogeSound;
	
	public int tiempoLevel1 = 5;
	public int tiempoLevel2 = 10;
	public int tiempoLevel3 = 15;
	public int tiempoLevel4 = 20;
	public int tiempoLevel5 = 30;
	
	
	// Use this for initialization
	public virtual void Start () {
		
		scoreLU = (ScoreLocalBrivolio)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio));
		level = scoreLU.numBebidaPU;
		colocaPU = (ColocaPowerUP)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ColocaPowerUP));
		
		
		if (level == 0) transform.parent.gameObject.SetActiveRecursively(false);
		
		energyBarra = (EnergyBrivolio)GameObject.FindGameObjectWithTag("Energy").GetComponent(typeof(EnergyBrivolio));
		recogeSound = (AudioSource)transform.GetComponent(typeof(AudioSource));
	
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		// The getBebidaPU check keeps a second pickup from starting while a drink is still
		// running.
		if (other.gameObject.layer == 8 && !energyBarra.getBebidaPU()) {
			render1.enabled = false;
			render2.enabled = false;
			colocaPU.getLastPowerUp = true;
			recogeSound.Play();
			
			energyBarra.setUpBebidaPU();
			energyBarra.energy = 100;
			
			// Detaching the parent from its own parent stops it from following that transform
			// while the timer runs.
			transform.parent.parent = null;
			
			StartCoroutine(endBebida());
		}
		
	}
	
	public IEnumerator endBebida() {
		float timeToRun = 0;
		float nextTime = 0;
		
		// Levels 1 to 5 map to their own public times; for example, level 3 waits 15 seconds. Any
		// other level falls back to tiempoLevel1.
		switch (level) {
			case 1:
				timeToRun = tiempoLevel1;
				break;
			case 2:
				timeToRun = tiempoLevel2;
				break;
			case 3:
				timeToRun = tiempoLevel3;
				break;
			case 4:
				timeToRun = tiempoLevel4;
				break;
			case 5:
				timeToRun = tiempoLevel5;
				break;
			default:
				timeToRun = tiempoLevel1;
				break;
		}
		// Time.time is scaled time, so slow motion or a pause also stretches the wait.
		nextTime = Time.time + timeToRun;
		while (Time.time < nextTime) yield return null;
		
		render1.enabled = true;
		render2.enabled = true;
		energyBarra.setDownBebidaPU();
		colocaPU.StartCoroutine_Auto(colocaPU.nextPowerUp());
	}
	
}
