using UnityEngine;
using System.Collections;

// The energy bar of the race (tag "Energy"): 0..100, each shoe adds suma; the drink power-up fills it while it lasts.
[System.Serializable]
public class EnergyBrivolio : MonoBehaviour {
	public int energy;
	public int suma = 10;
	private bool bebidaPU;

	public virtual bool getBebidaPU() {
		return bebidaPU;
	}

	public virtual void setUpBebidaPU() {
		bebidaPU = true;
	}

	public virtual void setDownBebidaPU() {
		bebidaPU = false;
	}
}
