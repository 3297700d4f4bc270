using UnityEngine;

// The combo counter (tag "ComboCount"): StageScore.combo in digit sprites, like its siblings puntSprites and plusSprites.
public class comboSprites : MonoBehaviour {
	public Transform[] unidades;
	public Transform[] decenas;
	private StageScore scoreLocal;

	public void Start() {
		GameObject local = GameObject.FindWithTag("ScoreLocal");
		if (local)
			scoreLocal = (StageScore)local.transform.GetComponent(typeof(StageScore));
		unidades = new Transform[10];
		decenas = new Transform[10];
		for (int i = 0; i < 10; i++) {
			unidades[i] = transform.Find("Unidades/Num_Combo0" + i);
			decenas[i] = transform.Find("Decenas/Num_Combo0" + i);
		}
		updateNumbers();
	}

	public void updateNumbers() {
		int num = (int)scoreLocal.combo % 100;
		for (int i = 0; i < 10; i++) {
			unidades[i].gameObject.active = i == num % 10;
			decenas[i].gameObject.active = i == num / 10;
		}
	}
}
