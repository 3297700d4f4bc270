/*
 * When the object starts, sets the exit prompt's text from the system language and records whether
 * an object tagged ScoreGlobalBRIVOLIO exists.
 */
using System;
using UnityEngine;

[Serializable]
public class menuExitText : MonoBehaviour {
	public TextMesh text1;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	public virtual void Start() {
		var scoreGameobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (scoreGameobject) {
			// isGlobalMode stays false when no such object is found.
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreGameobject.GetComponent(typeof(scoreGlobalBRIVOLIO));
		}
		// English is set first as the default, so any language not listed below keeps it; the
		// English check that follows only sets the same text again.
		text1.text = "Do you really want to leave the game?";
		if (Application.systemLanguage == SystemLanguage.English) text1.text = "Do you really want to leave the game?";
		if (Application.systemLanguage == SystemLanguage.French) text1.text = "Voulez-vous vraiment quitter le jeu ?";
		if (Application.systemLanguage == SystemLanguage.Spanish) text1.text = "¿Quieres realmente dejar el juego?";
		if (Application.systemLanguage == SystemLanguage.German) text1.text = "Willst du das Spiel wirklich verlassen?";
		if (Application.systemLanguage == SystemLanguage.Italian) text1.text = "Abbandonare il gioco?";
	}

	public virtual void Main() {
	}
}
