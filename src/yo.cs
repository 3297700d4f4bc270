/*
 * When a layer 8 object enters this trigger, sets invalidateControlls on the runner found through
 * the FoxTag tag.
 */
using UnityEngine;

[System.Serializable]
public class yo : MonoBehaviour {


	private FoxfRunnerBrivolio foxRunner;
	
	void Start () 
	{	
		foxRunner = (FoxfRunnerBrivolio)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
	}
	
	void  OnTriggerEnter ( Collider other   )
	{		
		if ( other.gameObject.layer == 8) 
		{
			foxRunner.invalidateControlls = true;
		}
	}
}
