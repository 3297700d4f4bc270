/*
 * Sets a TextMesh to a notice that downloading a package needs Wi-Fi, in the device language, when
 * the component starts. The Chinese, Japanese, Korean and Russian cases first load a matching font
 * from Resources, shrink Japanese, Korean and Russian text to 0.8, and give the renderer a black
 * GUI-font shader. Then English is written and each matching language test overwrites it, so the
 * last match wins.
 */
using UnityEngine;

[System.Serializable]
public class menuWifiText : MonoBehaviour {
	
	public  TextMesh text1;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	
	public virtual void Start () {
	  
		GameObject global = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
      // The tagged object's lookup only fills two fields; its block closes before the font setup,
      // so fonts are swapped whether or not the tag is found.
      if (global){
        isGlobalMode = true;
        globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)global.GetComponent(typeof(scoreGlobalBRIVOLIO));	
		}
		
        // The Chinese test also accepts a "zh-Hant" or "zh-Hans" value saved in PlayerPrefs under
        // "language", so this font can load on a non-Chinese system.
        if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese){	
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomChino", typeof (Font));
	    text1.font = font;
		text1.characterSize = 1;
		// Assigning the font's material before changing shader and color keeps those edits;
		// reversed, the assignment would replace them. A font missing from Resources makes
		// font.material throw.
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		
			
		if (Application.systemLanguage==SystemLanguage.Japanese){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomJapo", typeof (Font));
	    text1.font = font;
		text1.characterSize = 0.8f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		
		
		if (Application.systemLanguage==SystemLanguage.Korean){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomKorean", typeof (Font));
	    text1.font = font;
		text1.characterSize = 0.8f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
		
		if (Application.systemLanguage==SystemLanguage.Russian){
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomRuso", typeof (Font));
	    text1.font = font;
		text1.characterSize = 0.8f;
		text1.renderer.material = font.material;
		text1.renderer.material.shader = shader;
		text1.renderer.material.SetColor("_Color", Color.black);
		}
			
			  
			 // The \n splits the notice over two lines; each translation keeps one break.
			 text1.text = "In order to download this package\nyou need to have a Wi-fi connection.";
			
				if (Application.systemLanguage==SystemLanguage.English)
			text1.text = "In order to download this package\nyou need to have a Wi-fi connection.";
			
			if (Application.systemLanguage==SystemLanguage.French)
			text1.text = "Pour pouvoir télécharger ce pack,\ntu dois disposer d'une connexion Wi-Fi.";
			
			if (Application.systemLanguage==SystemLanguage.Spanish)
			text1.text = "Para descargar este pack\nnecesitas una conexión Wi-Fi.";
			
			if (Application.systemLanguage==SystemLanguage.German)
			text1.text = "Um dieses Paket herunterladen zu können,\nbenötigst du eine Wi-Fi-Verbindung.";
				
			if (Application.systemLanguage==SystemLanguage.Italian)
			text1.text = "Per scaricare questo pacchetto,\nhai bisogno di una connessione Wi-Fi.";
			
			if (Application.systemLanguage==SystemLanguage.Korean)
			text1.text = "이 패키지를 다운로드하려면\nWi-Fi로 접속해야 합니다.";
			
			if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese)
			text1.text = "您需要 Wi-Fi 连接\n才能下载此安装包。";
			
			if (Application.systemLanguage==SystemLanguage.Russian)
			text1.text = "Для загрузки этого дополнения\nтребуется подключение к сети Wi-Fi.";
			
			if (Application.systemLanguage==SystemLanguage.Portuguese)
			text1.text = "Para fazer o download desse pacote\nvocê precisa ter uma conexão Wi-Fi.";
			
			// Japanese is tested last, so it beats a saved Chinese preference: "zh-Hant" saved on
			// a Japanese system shows this text.
			if (Application.systemLanguage==SystemLanguage.Japanese)
			text1.text = "このパッケージをダウンロードするには\nWi-Fi接続が必要です。";
	}
	
	public virtual void Main (){
	}
}
