using UnityEngine;
using System.Collections;

// The energy bar of the race (tag "Energy"): 0..100, each shoe adds suma; the drink power-up fills it while it lasts.
// It runs down by gasto a second while the fox runs; empty, the fox crashes by exhaustion.
[System.Serializable]
public class EnergyBrivolio : MonoBehaviour {
	public float energy = 100;
	public int suma = 10;
	public float gasto = 2.3f;
	public Renderer barraEnergy;
	private bool bebidaPU;
	private FoxfRunnerBrivolio foxRunner;

	public virtual void Start() {
		foxRunner = (FoxfRunnerBrivolio) GameObject.FindWithTag("FoxTag").GetComponent(typeof(FoxfRunnerBrivolio));
	}

	public virtual void Update() {
		// Drain stops while the drink is active and after a crash. At gasto 2.3 a full bar lasts
		// about 100 / 2.3 ≈ 43 s.
		if (!bebidaPU && !foxRunner.placaje) {
			energy = energy - gasto * Time.deltaTime;
			if (energy <= 0) {
				// Clamped so the bar scale never goes negative. Setting placaje stops further
				// drain, so the exhaustion flag is raised once.
				energy = 0;
				((scoreGlobalBRIVOLIO) GameObject.FindWithTag("ScoreGlobalBRIVOLIO").GetComponent(typeof(scoreGlobalBRIVOLIO))).exahustion = true;
				foxRunner.placaje = true;
			}
		}
		if (barraEnergy)
			barraEnergy.transform.localScale = new Vector3(energy / 100, 1, 1);
	}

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
