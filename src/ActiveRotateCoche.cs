/*
 * Trigger that calls startRotate on the Inspector-assigned RotateCoche whenever a layer 8 collider
 * enters.
 */
using System;

[Serializable]
public class ActiveRotateCoche : UnityEngine.MonoBehaviour
{
	public RotateCoche script;

	private FoxfRunner foxRunner;

	public ActiveRotateCoche()
	{
	}

	public virtual void Start()
	{
		// Start throws if no object tagged FoxTag exists.
		foxRunner = (FoxfRunner) UnityEngine.GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			script.startRotate();
		}
	}

	public virtual void Main()
	{
	}
}
