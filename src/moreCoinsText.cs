/*
 * Sets a TextMesh to a not-enough-coins message in the device language when the component starts.
 * When an object tagged ScoreGlobalBRIVOLIO exists, the Chinese, Japanese, Korean and Russian
 * cases also load a matching font from Resources with a black GUI-font shader; without it the
 * scene's font stays. The message is set either way, English first and then overwritten by each
 * matching language test.
 */
using UnityEngine;

[System.Serializable]
public class moreCoinsText : MonoBehaviour {
	
	public TextMesh text1;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	
	public virtual void Start () {
	  
		GameObject global = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
      // A null result skips every font swap below, since they sit inside this block; only the text
      // assignments after it run regardless.
      if (global){
        isGlobalMode = true;
        globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)global.GetComponent(typeof(scoreGlobalBRIVOLIO));	
		
		// Modo Consola
		
	   if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese){	
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomChino", typeof (Font));
	    text1.font = font;
		// All four font cases use size 1.5 here.
		text1.characterSize = 1.5f;
		// Shader and color are changed after the font's material is assigned so the assignment
		// does not replace them; a font missing from Resources makes font.material throw.
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
			
    if (Application.systemLanguage==SystemLanguage.Japanese){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomJapo", typeof (Font));
	    text1.font = font;
		text1.characterSize = 1.5f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		if (Application.systemLanguage==SystemLanguage.Korean){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomKorean", typeof (Font));
	    text1.font = font;
		text1.characterSize = 1.5f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		if (Application.systemLanguage==SystemLanguage.Russian){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomRuso", typeof (Font));
	    text1.font = font;
		text1.characterSize = 1.5f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		}
			
			   
			 // Fallback for any language not tested below.
			 text1.text = "You don´t have enough coins";
			
				if (Application.systemLanguage==SystemLanguage.English)
			text1.text = "You don´t have enough coins";
			
			if (Application.systemLanguage==SystemLanguage.French)
			text1.text = "Tu n'as pas assez de pièces";
			
			if (Application.systemLanguage==SystemLanguage.Spanish)
			text1.text = "No tienes suficientes monedas";
			
			if (Application.systemLanguage==SystemLanguage.German)
			text1.text = "Du besitzt nicht genügend Münzen.";
				
			if (Application.systemLanguage==SystemLanguage.Italian)
			text1.text = "Le monete che hai non sono abbastanza";
			
			if (Application.systemLanguage==SystemLanguage.Korean)
			text1.text = "동전이 충분하지 않습니다";
			
			// Chinese is chosen by system language or by a saved "zh-Hant"/"zh-Hans" value under
			// "language", but the Russian, Portuguese and Japanese tests after it can still
			// overwrite the text.
			if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese)
			text1.text = "你的硬币不够";
			
			if (Application.systemLanguage==SystemLanguage.Russian)
			text1.text = "У вас недостаточно монет";
			
			if (Application.systemLanguage==SystemLanguage.Portuguese)
			text1.text = "Você não tem moedas suficientes";
			
			if (Application.systemLanguage==SystemLanguage.Japanese)
			text1.text = "コインが足りません";
	}
	
	public virtual void Main (){
	}
}
