/*
 * Counterpart trigger that calls stopRotate on the assigned RotateCoche six seconds after a layer
 * 8 collider enters.
 */
using System;
using System.Collections;

[Serializable]
public class ActiveRotateCocheOFF : UnityEngine.MonoBehaviour
{
	public RotateCoche script;

	private FoxfRunner foxRunner;

	public ActiveRotateCocheOFF()
	{
	}

	public virtual void Start()
	{
		foxRunner = (FoxfRunner) UnityEngine.GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}

	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 8)
		{
			// Unity runs an IEnumerator OnTriggerEnter as a coroutine. The stop therefore comes
			// even if the collider has already left, and deactivating this object cancels the
			// wait.
			yield return new UnityEngine.WaitForSeconds(6f);
			script.stopRotate();
		}
	}

	public virtual void Main()
	{
	}
}
