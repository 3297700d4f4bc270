using UnityEngine;
using System.Collections;

// The object tagged "ScoreManager", kept across scenes from the first scene: the menus' music, and the story
// mode's progress (the stage to load, the last stage's shoes and score, the power-ups won, the intros to show).
[System.Serializable]
public class ScoreManagerGlobal : MonoBehaviour {
	public bool isSoundMusic;
	public int sceneToLoad = 1;
	public int sceneMAX;
	public int scenePuntuacion;
	public int sceneZapasScore;
	public bool newRecord;
	public bool numFantasma = true;
	public bool numIman = true;
	public bool numEscudo = true;
	public bool turbo = true;
	public bool showTurboEscene;
	public bool showFantasmaEscene;
	public bool showEscudoEscene;
	public bool showImanEscene;

	public virtual void Awake() {
		// Kept across scene loads so story progress survives stage changes.
		DontDestroyOnLoad(transform.gameObject);
	}

	public virtual void playMusic() {
		audio.Play();
		isSoundMusic = true;
	}

	public virtual void stopMusic() {
		audio.Stop();
		isSoundMusic = false;
	}

	public virtual string getStringScene() {
		// sceneToLoad 3 gives "3scene", used both as the stage's scene name and as a PlayerPrefs
		// key suffix.
		return sceneToLoad + "scene";
	}

	// Keeps the stage's score, and its best in PlayerPrefs, marking a new record when it beats it.
	public virtual void WriteTemp(int puntuacion) {
		string key = "puntuacion" + getStringScene();
		scenePuntuacion = puntuacion;
		// A stage with no saved best counts as a record even with 0 points.
		newRecord = !PlayerPrefs.HasKey(key) || puntuacion > PlayerPrefs.GetInt(key);
		if (newRecord) {
			PlayerPrefs.SetInt(key, puntuacion);
		}
	}

	// Saves the stars won on a stage, keeping the best.
	public virtual void writeEstrellas(int stage, int estrellas) {
		string key = "estrellas" + stage + "scene";
		// GetInt gives 0 for an unsaved stage, so zero stars is never written.
		if (estrellas > PlayerPrefs.GetInt(key)) {
			PlayerPrefs.SetInt(key, estrellas);
		}
	}
}
