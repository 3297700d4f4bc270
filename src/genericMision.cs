using UnityEngine;
using System.Collections;

// One of the 53 missions of scoreGlobalBRIVOLIO: its state (0 pending, 1 active, 2 done), its progress and the
// PlayerPrefs keys that keep both, made from the mission's number.
[System.Serializable]
public class genericMision {
	public int num;
	public int estado;
	public int dificult;
	public int numCompletado;
	public string estadoKey;
	public string numCompletadoKey;

	/// <summary>
	/// For n = 12 this gives "misionEstado12"; changing the prefix loses stored progress.
	/// </summary>
	public virtual void setkeyEstado(int n) {
		estadoKey = "misionEstado" + n;
	}

	public virtual void setkeyNumCompletado(int n) {
		numCompletadoKey = "misionNumCompletado" + n;
	}
}
