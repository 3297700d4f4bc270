using UnityEngine;
using System.Collections;

// The magnet that tactilButtons starts: the fox's magnet on for a while, then off.
[System.Serializable]
public class Iman : MonoBehaviour {

	public float tiempo = 10;

	private FoxfRunner foxRunner;

	public virtual void Start () {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}

	public virtual bool isIman () {
		return foxRunner.isIman;
	}

	public virtual void imanButton () {
		StartCoroutine(ImanTiempo());
	}

	/// <summary>
	/// Each press starts its own timer. A second press within tiempo seconds is still switched off
	/// when the first timer ends.
	/// </summary>
	public virtual IEnumerator ImanTiempo () {
		foxRunner.ActivateIman();
		yield return new WaitForSeconds(tiempo);
		foxRunner.DesActivateIman();
	}
}
