/*
 * Turbo pickup that gives the runner a boost lasting a set distance, chosen by the stored turbo
 * level. Start reads the level and hides the pickup when it is 0. A trigger hit starts the boost
 * and a coroutine that later ends it and requests the next power-up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class turboBrivolio : MonoBehaviour{
	
	private int level;
	
	private ScoreLocalBrivolio scoreLU;
	private FoxfRunnerBrivolio foxRunner;
	private CameraRunnerBrivolio camRunner;
	
	private ColocaPowerUP colocaPU;
	
	public int distanceLevel1;
	public int distanceLevel2;
	public int distanceLevel3;
	public int distanceLevel4;
	public int distanceLevel5;
	
	public Renderer render1;
	public Renderer render2;
	
	public turboBrivolio(){
		distanceLevel1 = 100;
		distanceLevel2 = 200;
		distanceLevel3 = 400;
		distanceLevel4 = 600;
		distanceLevel5 = 1000;
	}
	
	public void  Start (){
		
		scoreLU = GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio)) as ScoreLocalBrivolio;
		
		level = scoreLU.numTurboPU;
		colocaPU = GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ColocaPowerUP)) as ColocaPowerUP;
		
		if(level==0){
			transform.parent.gameObject.SetActiveRecursively(false);
		}
		
		
		foxRunner = GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio)) as FoxfRunnerBrivolio;
		camRunner = (GameObject.FindGameObjectWithTag("RailCam").transform.GetComponent(typeof(CameraRunnerBrivolio)) as CameraRunnerBrivolio);
		
	}
	
	public void  OnTriggerEnter (Collider other){
		
		// Only colliders on layer 8 count, and only while no boost is running.
		if(other.gameObject.layer == 8 && !foxRunner.boostStateBRIVOLIO){
			
			transform.parent.tag = "Untagged";
			
			transform.parent.parent = null;

			render1.enabled = false;
			render2.enabled = false;
			
			colocaPU.getLastPowerUp = true;
			foxRunner.setUpBoost();
			
			StartCoroutine(desactivateTurbo());
		}
		
	}
	
	public IEnumerator desactivateTurbo(){
		
		var actualDistance = camRunner.distanceRunned;
		var distanceToRun = 0f;
		
		// Levels outside 1 to 5 use the level 1 distance. With the default values, level 3 keeps
		// the boost until the camera has run 400 more units.
		switch(level){
			case 1: distanceToRun = distanceLevel1;break;
			case 2: distanceToRun = distanceLevel2;break;
			case 3: distanceToRun = distanceLevel3;break;
			case 4: distanceToRun = distanceLevel4;break;
			case 5: distanceToRun = distanceLevel5;break;
			default: distanceToRun = distanceLevel1;break;
		}
		
		// Checked once per frame against the distance recorded at pickup, so the length is
		// measured from the pickup point.
		while((camRunner.distanceRunned - actualDistance)<distanceToRun){
			yield return null;	
		}
		
		render1.enabled = true;
		
		render2.enabled = true;
		
		foxRunner.StartCoroutine(foxRunner.setDownBoost());
		
		colocaPU.StartCoroutine(colocaPU.nextPowerUp());
	}
	
}
