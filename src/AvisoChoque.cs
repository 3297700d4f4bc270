/*
 * Times how long a layer 10 collider stays inside this trigger.
 */
using System;

[Serializable]
public class AvisoChoque : UnityEngine.MonoBehaviour
{
	private float timeElapsesd;

	private FoxfRunner foxRunner;

	private UnityEngine.CharacterController controller;

	public AvisoChoque()
	{
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 10)
		{
			// Each new entry restarts the count, so it covers only the latest stay.
			timeElapsesd = 0;
		}
	}

	public virtual void OnTriggerStay(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 10)
		{
			// OnTriggerStay runs per physics step, where deltaTime is the fixed step, so 50 steps
			// of 0.02 sum to 1 second.
			timeElapsesd += UnityEngine.Time.deltaTime;
		}
	}

	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 10)
		{
		}
	}

	public virtual void Main()
	{
	}
}
