/*
 * On start, plays music through the scene's score manager when one exists, then begins loading the
 * world-select scene.
 */
using UnityEngine;

[System.Serializable]
public class toSelectMundoBRIVOLIO : MonoBehaviour {

	private GameObject scoreGO;
	private ScoreManagerGlobal scoreGlobal;
	
	public void  Start (){
		scoreGlobalBRIVOLIO score = null;
		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		score = globalScoreBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;

		scoreGO = GameObject.FindWithTag("ScoreManager");
		
		// The music step is skipped when no object carries the tag, but the scene load below still
		// runs.
		if(scoreGO){
			scoreGlobal = scoreGO.GetComponent(typeof(ScoreManagerGlobal)) as ScoreManagerGlobal;
			scoreGlobal.playMusic();
		}
		
		// Loads in the background and replaces the current scene once finished.
		Application.LoadLevelAsync("selectMundoBRIVOLIO");
	}
}
