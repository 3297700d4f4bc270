/*
 * A ghost power-up pickup levelled by ScoreLocalBrivolio.numFantasma on the "generator" object;
 * level 0 hides the pickup's parent. When the fox (layer 8) enters while not invisible, it hides
 * its renderers, flags ColocaPowerUP.getLastPowerUp, calls setUpFantasma and waits out the level's
 * time in endFantasma, then shows the renderers, ends the ghost and asks for the next power-up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fantasmaBrivolio : MonoBehaviour {
	
	private int level;
	private ScoreLocalBrivolio scoreLU;
	private FoxfRunnerBrivolio foxRunner;
	private ColocaPowerUP colocaPU;
	
	public Renderer render1;
	public Renderer render2;
	
	public int tiempoLevel1 = 6;
	public int tiempoLevel2 = 9;
	public int tiempoLevel3 = 12;
	public int tiempoLevel4 = 19;
	public int tiempoLevel5 = 24;
	
	public virtual void Start () {
		
		scoreLU = (ScoreLocalBrivolio)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio));
		level = scoreLU.numFantasma;
		colocaPU = (ColocaPowerUP)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ColocaPowerUP));
		
		if (level == 0) transform.parent.gameObject.SetActiveRecursively(false);
		
		foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		
		if (other.gameObject.layer == 8 && !foxRunner.isInvisibleBoostBrivolio) {
			render1.enabled = false;
			render2.enabled = false;
			colocaPU.getLastPowerUp = true;
			
			foxRunner.setUpFantasma();
			
			// Detaching the parent keeps the pickup where it is in the world instead of following
			// its former parent.
			transform.parent.parent = null;
			
			StartCoroutine(endFantasma());
		}
		
	}
	
	public virtual IEnumerator endFantasma() {
		float timeToRun = 0;
		float nextTime = 0;
		
		// Level 3 gives 12 seconds; a level outside 1 to 5 falls back to level 1's 6.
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
		// Time.time is scaled game time, so the countdown stands still while the time scale is
		// zero.
		nextTime = Time.time + timeToRun;
		while (Time.time < nextTime) yield return null;
		
		render1.enabled = true;
		render2.enabled = true;
		foxRunner.StartCoroutine(foxRunner.setDownFantasma());
		colocaPU.StartCoroutine(colocaPU.nextPowerUp());
	}
	
}
