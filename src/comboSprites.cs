using UnityEngine;

// The combo counter of a story stage (tag "ComboCount"): shows StageScore.combo with one digit sprite lit per place,
// like its siblings puntSprites and plusSprites.
[System.Serializable]
public class comboSprites : MonoBehaviour {
	public Transform[] unidades;
	public Transform[] decenas;

	private StageScore scoreLocal;

	public virtual void Start() {
		GameObject local = GameObject.FindWithTag("ScoreLocal");
		if (local)
			scoreLocal = (StageScore)local.transform.GetComponent(typeof(StageScore));
		// Needs children Num_Combo00 to Num_Combo09 under both Unidades and Decenas.
		unidades = new Transform[10];
		decenas = new Transform[10];
		for (int i = 0; i < 10; i++) {
			unidades[i] = transform.Find("Unidades/Num_Combo0" + i);
			unidades[i].gameObject.active = false;
			decenas[i] = transform.Find("Decenas/Num_Combo0" + i);
			decenas[i].gameObject.active = false;
		}
	}

	public virtual void updateNumbers() {
		for (int i = 0; i < 10; i++) {
			unidades[i].gameObject.active = false;
			decenas[i].gameObject.active = false;
		}
		// Clamped to two digits: a combo of 123 shows 99, and a combo of 7 shows 0 and 7.
		int num = Mathf.Clamp((int)scoreLocal.combo, 0, 99);
		decenas[num / 10].gameObject.active = true;
		unidades[num % 10].gameObject.active = true;
	}
}
