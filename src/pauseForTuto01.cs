/*
 * Tutorial trigger that limits the runner's actions on start and then, when the player enters it,
 * briefly slows time, points the camera at target and unlocks actions step by step. num selects
 * the step: 1 leaves only controls, 2 adds invalidateSalto, and 3 allows everything.
 */
using UnityEngine;

[System.Serializable]
public class pauseForTuto01 : MonoBehaviour
{
	public Transform target;
	public int num;

	private FollowNodeBrivolio camScript;
	private FoxfRunner foxRunner;

  	private StageScore scoreLocal;    

    	public void Start()
      	{
      	camScript = Camera.mainCamera.transform.parent.GetComponent<FollowNodeBrivolio>();
      	foxRunner = GameObject.FindWithTag("FoxTag").GetComponent<FoxfRunner>();

        	GameObject scorelocalTransform = GameObject.FindWithTag("ScoreLocal");
		// StageScore is optional; without an object tagged ScoreLocal the limits below still
		// apply.
		if (scorelocalTransform)     scoreLocal = scorelocalTransform.transform.GetComponent<StageScore>();	

        	// A non-zero score at either checkpoint skips the start limits, so a restart from a
        	// checkpoint is not locked.
        	if(scoreLocal != null && (scoreLocal.check1Puntuacion != 0 || scoreLocal.check2Puntuacion != 0))
          	return;

          	if(num == 1)      foxRunner.invalidateControlls = true;
          	if(num == 2)
          	{
          	foxRunner.invalidateSalto = true;
          	foxRunner.invalidateAgacho = true;
		}
          	if(num == 3)      foxRunner.invalidateAgacho = true;
      	}

	public void OnTriggerEnter(Collider other)
    	{
        	// Only colliders on layer 8 start the pause.
        	if(other.gameObject.layer == 8)          StartCoroutine(pauseForSendos());
    	}

	public System.Collections.IEnumerator pauseForSendos()
	{
		// The camera runs changeTarget on its own component, so it continues independently of this
		// object.
		camScript.StartCoroutine(camScript.changeTarget(target));
    		yield return new WaitForSeconds(0.3f);

    		// WaitForSeconds uses scaled time, so at a time scale of 0.01 a 0.01 s wait lasts
    		// about 1 s in real time.
    		Time.timeScale = 0.01f;
		yield return new WaitForSeconds(0.01f);
		Time.timeScale = 1;
		
		// Each step lifts the limit that Start set for that same num and keeps the later ones in
		// place.
		if(num == 1)
			{
			foxRunner.invalidateControlls = false;
			foxRunner.invalidateSalto = true;
          		foxRunner.invalidateAgacho = true;
			}
		if(num == 2)
			{
			foxRunner.invalidateControlls = false;
			foxRunner.invalidateSalto = false;
          		foxRunner.invalidateAgacho = true;
			}
          	if(num == 3)
			{
			foxRunner.invalidateControlls = false;
			foxRunner.invalidateSalto = false;
          		foxRunner.invalidateAgacho = false;
			}

		yield return new WaitForSeconds(0.2f);

		// The camera returns to its normal target 0.2 s after the actions are unlocked.
		camScript.StartCoroutine(camScript.resetTarget());
	}
}
