using UnityEngine;
using System.Collections;

// The shield that tactilButtons starts: the fox's shield graphic on for a while, then off.
[System.Serializable]
public class qa : MonoBehaviour {

	public float tiempo = 10;

	private FoxfRunner foxRunner;

	public virtual void Start () {
		foxRunner = (FoxfRunner)GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunner));
	}

	public virtual bool isEscudo () {
		return foxRunner.escudo;
	}

	public virtual void Escudo () {
		// Each call starts its own coroutine, so overlapping calls let an earlier one switch the
		// graphic off before a later one's tiempo ends.
		StartCoroutine(EscudoTiempo());
	}

	public virtual IEnumerator EscudoTiempo () {
		foxRunner.ActiveGraphicEscudo();
		yield return new WaitForSeconds(tiempo);
		foxRunner.DesActiveGraphicEscudo();
	}
}
