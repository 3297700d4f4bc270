// The finish of a story stage: the fox (layer 8) crossing it ends the stage once, into its results.
using UnityEngine;

[System.Serializable]
public class TriggerFinishStage : MonoBehaviour {
	
	FoxfRunner foxRunner;
	StageScore scoreLocal;
	bool once = false;
	
	public virtual void Start () {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
		scoreLocal = (StageScore)GameObject.FindWithTag("ScoreLocal").GetComponent(typeof(StageScore));
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		// The stage ends only once, even if the fox enters again or several layer-8 colliders
		// cross.
		if(once)
			return;
		if(other.gameObject.layer == 8){
			once = true;
			foxRunner.success = true;
			foxRunner.writeScores();
			scoreLocal.StartCoroutine(scoreLocal.FinishStage());
		}
	}
}
