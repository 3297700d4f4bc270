/*
 * Copies power-up counts from the object tagged ScoreGlobalBRIVOLIO when that object exists, then
 * tracks the shoes collected in the current run to advance missions. Pickups increment the public
 * shoes counter. Once a second, CheckMissions adds the shoes gained since its last check to each
 * tracked mission. A mission is tracked when it sits in one of the global object's three active
 * slots with estado 1. When a mission reaches its threshold, it is handed back to the global
 * object through finishMission and a completion animation plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScoreLocalBrivolio : MonoBehaviour {
	public bool inPause;
	public int numTurboPU;
	public int numBebidaPU;
	public int numFantasma;
	public int numImanPU;
	public int numEscudoPU;
	public int numAgilityPU;
	bool isGlobalMode;
	scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	/// <summary>
	/// Reset to 0 in Start and raised by one per pickup in ZapatillaBrivolio; only the change
	/// between checks matters to CheckMissions.
	/// </summary>
	public int shoes;
	Animation mComplete;
	public virtual void  Awake (){
		var gObj = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		// Without a global object, the counts keep their Inspector values and CheckMissions never
		// starts, which matters because that coroutine dereferences globalScoreBRIVOLIO on its
		// first line.
		if(gObj){
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gObj.GetComponent(typeof(scoreGlobalBRIVOLIO));
			numTurboPU = globalScoreBRIVOLIO.numTurboPU;
			numBebidaPU = globalScoreBRIVOLIO.numBebidaPU;
			numFantasma = globalScoreBRIVOLIO.numFantasma;
			numImanPU = globalScoreBRIVOLIO.numImanPU;
			numAgilityPU = globalScoreBRIVOLIO.numAgility;
			numEscudoPU = globalScoreBRIVOLIO.numEscudoPU;
			// mComplete is only found in global mode, and only seeCompletedlogo uses it.
			mComplete = (Animation) GameObject.FindGameObjectWithTag("MCompleted").GetComponent(typeof(Animation));
			StartCoroutine(CheckMissions());
		}
	}
	
	public virtual void  Start (){
		shoes = 0;
	}

	public virtual IEnumerator  CheckMissions (){
		var loop00 = true;
		genericMision mission01 = null;
		genericMision mission06 = null;
		genericMision mission34 = null;
		genericMision mission45 = null;
		genericMision mission14 = null;
		genericMision mission26 = null;
		genericMision mission36 = null;
		// Slots are searched in the order activeM1, activeM2, activeM3 and the first match wins,
		// so a mission number found in two slots is tracked only once.
		if(globalScoreBRIVOLIO.activeM1.num == 1 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission01 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 1 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission01 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 1 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission01 = globalScoreBRIVOLIO.activeM3;
		if(mission01 != null)
			mission01.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 6 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission06 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 6 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission06 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 6 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission06 = globalScoreBRIVOLIO.activeM3;
		if(mission06 != null)
			mission06.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 34 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission34 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 34 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission34 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 34 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission34 = globalScoreBRIVOLIO.activeM3;
		if(mission34 != null)
			mission34.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 45 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission45 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 45 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission45 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 45 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission45 = globalScoreBRIVOLIO.activeM3;
		if(mission45 != null)
			mission45.numCompletado = 0;
		
		if(globalScoreBRIVOLIO.activeM1.num == 14 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission14 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 14 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission14 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 14 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission14 = globalScoreBRIVOLIO.activeM3;
		
		if(globalScoreBRIVOLIO.activeM1.num == 26 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission26 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 26 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission26 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 26 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission26 = globalScoreBRIVOLIO.activeM3;
		
		if(globalScoreBRIVOLIO.activeM1.num == 36 && globalScoreBRIVOLIO.activeM1.estado == 1)
			mission36 = globalScoreBRIVOLIO.activeM1;
		else if(globalScoreBRIVOLIO.activeM2.num == 36 && globalScoreBRIVOLIO.activeM2.estado == 1)
			mission36 = globalScoreBRIVOLIO.activeM2;
		else if(globalScoreBRIVOLIO.activeM3.num == 36 && globalScoreBRIVOLIO.activeM3.estado == 1)
			mission36 = globalScoreBRIVOLIO.activeM3;
		
		// The baseline is taken before the three frames below, so shoes picked up during those
		// frames still count in the first delta.
		var lastShoes = shoes;
		var plusShoes = 0;
		yield return null;
		yield return null;
		yield return null;
		while(loop00){
			// Delta since the previous pass; for example, shoes going from 7 to 10 gives plusShoes
			// = 3, which is added to every mission still tracked.
			plusShoes = (shoes - lastShoes);
			if(mission01 != null){
				mission01.numCompletado = (mission01.numCompletado+plusShoes);
				// With numCompletado at 8 and plusShoes at 3, the count becomes 11, which is at
				// least 10, so the mission finishes.
				if(mission01.numCompletado >= 10){
					globalScoreBRIVOLIO.finishMission(mission01);
					StartCoroutine(seeCompletedlogo());
					// Clearing the reference stops further counting and keeps finishMission from
					// being called twice for the same mission.
					mission01 = null;
				}
			}
			if(mission06 != null){
				mission06.numCompletado = (mission06.numCompletado+plusShoes);
				if(mission06.numCompletado >= 25){
					globalScoreBRIVOLIO.finishMission(mission06);
					StartCoroutine(seeCompletedlogo());
					mission06 = null;
				}
			}
			if(mission34 != null){
				mission34.numCompletado = (mission34.numCompletado+plusShoes);
				if(mission34.numCompletado >= 45){
					globalScoreBRIVOLIO.finishMission(mission34);
					StartCoroutine(seeCompletedlogo());
					mission34 = null;
				}
			}
			if(mission45 != null){
				mission45.numCompletado = (mission45.numCompletado+plusShoes);
				if(mission45.numCompletado >= 50){
					globalScoreBRIVOLIO.finishMission(mission45);
					StartCoroutine(seeCompletedlogo());
					mission45 = null;
				}
			}
			if(mission14 != null){
				mission14.numCompletado = (mission14.numCompletado+plusShoes);
				if(mission14.numCompletado >= 250){
					globalScoreBRIVOLIO.finishMission(mission14);
					StartCoroutine(seeCompletedlogo());
					mission14 = null;
				}
			}
			if(mission26 != null){
				mission26.numCompletado = (mission26.numCompletado+plusShoes);
				if(mission26.numCompletado >= 500){
					globalScoreBRIVOLIO.finishMission(mission26);
					StartCoroutine(seeCompletedlogo());
					mission26 = null;
				}
			}
			if(mission36 != null){
				mission36.numCompletado = (mission36.numCompletado+plusShoes);
				if(mission36.numCompletado >= 650){
					globalScoreBRIVOLIO.finishMission(mission36);
					StartCoroutine(seeCompletedlogo());
					mission36 = null;
				}
			}
			lastShoes = shoes;
			// Progress is only updated once per second, so a completion can show up to a second
			// after the shoe that caused it.
			yield return new WaitForSeconds(1);

		}
	}

	/// <summary>
	/// Waits until the current clip has stopped before playing it again, so a new completion does
	/// not cut off one already on screen.
	/// </summary>
	public virtual IEnumerator  seeCompletedlogo (){
		while(mComplete.isPlaying)
			yield return null;
		mComplete.Play();
	}

	
}
