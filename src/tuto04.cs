/*
 * Runs the same near-frozen tutorial as tuto03, but sets invalidateSalto before showing the prompt
 * and waits for the runner's isDown flag instead of saltando.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tuto04 : MonoBehaviour {



	public GameObject dialog01;
	public Animation mobileAnim;
	
	private float mTime;
	private bool anyKey;
	
	private FoxfRunnerBrivolio foxRunner;

	void Start () 
	{			
		mTime = 0;		
		anyKey = false;
		
		foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
	}
	
	IEnumerator OnTriggerEnter ( Collider other   )
	{		
		
		if ( other.gameObject.layer == 8) 
		{
			
			foxRunner.invalidateControlls = false;
			foxRunner.invalidateSalto = true;
			
			Time.timeScale = 0.01f;
			
			dialog01.SetActiveRecursively(true);
			
			((Animation)dialog01.GetComponent(typeof(Animation)))["dialogAparece"].speed = (1/Time.timeScale);
			mobileAnim["TUTO_JUMP"].speed = (1/Time.timeScale);
			
			((Animation)dialog01.GetComponent(typeof(Animation))).Play();
			mobileAnim.Play();
			
			// There is no timeout, so time stays at 0.01 until isDown turns true.
			while(!foxRunner.isDown)
				yield return true;
		
			// All three invalidate flags are cleared on exit, including any that other triggers
			// set.
			foxRunner.invalidateControlls = false;
			foxRunner.invalidateSalto = false;
			foxRunner.invalidateAgacho = false;
			
			dialog01.SetActiveRecursively(false);
			Time.timeScale = 1;
		}
	}
	
}
