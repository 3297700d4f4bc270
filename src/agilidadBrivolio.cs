/*
 * Power-up pickup whose duration depends on ScoreLocalBrivolio.numAgilityPU; at level 0 its parent
 * object is disabled at Start. When a layer-8 collider enters, it hides both renderers and turns
 * on agility in FoxfRunnerBrivolio. It also raises the music pitch and flags ColocaPowerUP.
 * endBebida then waits the level's time, restores everything and starts ColocaPowerUP's next
 * power-up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class agilidadBrivolio : MonoBehaviour {
	
	int level;
	ScoreLocalBrivolio scoreLU;
	EnergyBrivolio energyBarra;
	ColocaPowerUP colocaPU;
	
	public Renderer render1;
	public Renderer render2;
	
	AudioSource recogeSound;
	AudioSource fondoSound;
	
	public int tiempoLevel1 = 5;
	public int tiempoLevel2 = 10;
	public int tiempoLevel3 = 15;
	public int tiempoLevel4 = 20;
	public int tiempoLevel5 = 30;
	
	FoxfRunnerBrivolio foxRunner;
	
	public virtual void  Start (){
		scoreLU = (ScoreLocalBrivolio) GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio));
		level = scoreLU.numAgilityPU;
		colocaPU = (ColocaPowerUP) GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ColocaPowerUP));
		if(level == 0){
			transform.parent.gameObject.SetActiveRecursively(false);
		}
		recogeSound = (AudioSource) transform.GetComponent(typeof(AudioSource));
		foxRunner = (FoxfRunnerBrivolio) GameObject.Find("FoxNode").GetComponent(typeof(FoxfRunnerBrivolio));
		fondoSound = ((musicBrivolio) GameObject.FindGameObjectWithTag("musicBRIVOLIO").GetComponent(typeof(musicBrivolio))).actualMusic;
	}

	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.gameObject.layer == 8){
			render1.enabled = false;
			render2.enabled = false;
			colocaPU.getLastPowerUp = true;
			recogeSound.Play();
			foxRunner.agility = true;
			foxRunner.activateAgility();
			fondoSound.pitch = 1.2f;
			transform.parent.parent = null;
			StartCoroutine(endBebida());
		}
	}

	public virtual IEnumerator  endBebida (){
		var timeToRun = 0f;
		var nextTime = 0f;
		// Maps level to seconds, so level 3 gives tiempoLevel3 (15 by default); any level outside
		// 1 to 5 falls back to tiempoLevel1.
		switch(level){
		case 1:
		{
			timeToRun = tiempoLevel1;
			break;
		}
		case 2:
		{
			timeToRun = tiempoLevel2;
			break;
		}
		case 3:
		{
			timeToRun = tiempoLevel3;
			break;
		}
		case 4:
		{
			timeToRun = tiempoLevel4;
			break;
		}
		case 5:
		{
			timeToRun = tiempoLevel5;
			break;
		}
		default:
		{
			timeToRun = tiempoLevel1;
			break;
		}
		}
		// Time.time is scaled game time, so a time scale of zero stops the countdown.
		nextTime = Time.time + timeToRun;
		while(Time.time < nextTime){
			yield return null;
		}
		render1.enabled = true;
		render2.enabled = true;
		foxRunner.agility = false;
		foxRunner.DesactivateAgility();
		fondoSound.pitch = 1;
		// Started on colocaPU so the coroutine runs on that component rather than on this pickup.
		colocaPU.StartCoroutine(colocaPU.nextPowerUp());
	}

	
}
