/*
 * Picks a font and a localized line of text for the TextMesh on this object when it starts, using
 * the device language or the language code stored on the object tagged ScoreGlobalBRIVOLIO.
 * Nothing changes if that tagged object is absent. Font setup for Chinese, Japanese, Korean and
 * Russian runs first, then text for Latin-script languages, then text for Chinese, Korean,
 * Japanese and Russian, so later matching blocks overwrite earlier ones.
 */
using UnityEngine;

[System.Serializable]
public class snowText01 : MonoBehaviour {

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	private TextMesh text1;
	
	private bool automaticBreakLIne;
	
	public snowText01(){
		automaticBreakLIne = true;
	}
	
	
	public void Start () {
		text1 = GetComponent(typeof(TextMesh)) as TextMesh;
		
		var mText = string.Empty;

		automaticBreakLIne = true;
		
		// Everything below depends on this tag lookup; without the tagged object the TextMesh
		// keeps the font and text it was authored with.
		GameObject globalScoreBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		if(globalScoreBRIVOLIO){
			isGlobalMode = true;
			this.globalScoreBRIVOLIO = globalScoreBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
			
			Shader sVertexLit = null;
			Font CKJFont = null;
			
			// Language code 1, a stored zh-Hant or zh-Hans preference, or a Chinese device selects
			// Chinese; codes 2 to 11 map to the later blocks in this order: Japanese, Korean,
			// Russian, Spanish, English, French, German, Italian, Portuguese, Dutch.
			if(PlayerPrefs.GetString("language")=="zh-Hant" || PlayerPrefs.GetString("language")=="zh-Hans" || 
					Application.systemLanguage == SystemLanguage.Chinese
					|| this.globalScoreBRIVOLIO.language == 1){
				
				sVertexLit = Shader.Find( "ZallaNia/Mobile/GUIFont-NonOverlay" );
				CKJFont = Instantiate(Resources.Load("CustomChino", typeof(Font))) as Font;
				
				text1.font = CKJFont;
				text1.characterSize = 1.5f;
				
				// The font's material must be on the renderer before the shader and colour are
				// set, since those two lines change renderer.material.
				text1.transform.renderer.material = CKJFont.material;
				text1.transform.renderer.material.shader = sVertexLit;
				text1.transform.renderer.material.SetColor("_Color",  new Color(0.654f, 0.29f, 0.0f, 255.0f));
				
				automaticBreakLIne = false;
			}
			
			// The font blocks are separate ifs, not else-ifs: with a Japanese device and code 1,
			// the Chinese font is applied first and is then replaced by the Japanese font at size
			// 1.3.
			if(Application.systemLanguage == SystemLanguage.Japanese
					|| this.globalScoreBRIVOLIO.language == 2){
				
				sVertexLit = Shader.Find( "ZallaNia/Mobile/GUIFont-NonOverlay" );
				CKJFont = Instantiate(Resources.Load("CustomJapo", typeof(Font))) as Font;
				
				text1.font = CKJFont;
				text1.characterSize = 1.3f;
				
				text1.transform.renderer.material = CKJFont.material;
				text1.transform.renderer.material.shader = sVertexLit;
				text1.transform.renderer.material.SetColor("_Color",    new Color(0.654f, 0.29f, 0.0f, 255.0f));
				
				automaticBreakLIne = false;
			}
			
			if(Application.systemLanguage == SystemLanguage.Korean
					|| this.globalScoreBRIVOLIO.language == 3){
			
				sVertexLit = Shader.Find( "ZallaNia/Mobile/GUIFont-NonOverlay" );
				CKJFont = Instantiate(Resources.Load("CustomKorean", typeof(Font))) as Font;
				
				text1.font = CKJFont;
				text1.characterSize = 1.3f;
				
				text1.transform.renderer.material = CKJFont.material;
				text1.transform.renderer.material.shader = sVertexLit;
				text1.transform.renderer.material.SetColor("_Color",    new Color(0.654f, 0.29f, 0.0f, 255.0f));
				
				automaticBreakLIne = false;
			}
			
			if(Application.systemLanguage == SystemLanguage.Russian
					|| this.globalScoreBRIVOLIO.language == 4){
				
				sVertexLit = Shader.Find( "ZallaNia/Mobile/GUIFont-NonOverlay" );
				CKJFont = Instantiate(Resources.Load("CustomRuso", typeof(Font))) as Font;
				
				text1.font = CKJFont;
				text1.characterSize = 1.3f;
				
				text1.transform.renderer.material = CKJFont.material;
				text1.transform.renderer.material.shader = sVertexLit;
				text1.transform.renderer.material.SetColor("_Color",  new Color(0.654f, 0.29f, 0.0f, 255.0f));
				
				automaticBreakLIne = false;
			}
			
			Debug.Log(this.globalScoreBRIVOLIO.language);

			// Each text block is also a separate if, so the last match wins; for example an
			// English device with code 5 first gets the Spanish line, and the English block then
			// overwrites it.
			if(Application.systemLanguage == SystemLanguage.Spanish
					|| this.globalScoreBRIVOLIO.language == 5){
				
				text1.text = "Parece que Aby vuelve\na estar en problemas";
				
				Debug.Log("5 spanish");
			}
			
			if(Application.systemLanguage == SystemLanguage.English
					|| this.globalScoreBRIVOLIO.language == 6){
				
				text1.text = "Aby seems to be \nin trouble";
				
				
				Debug.Log("6 englis");
			}
			
			if(Application.systemLanguage == SystemLanguage.French
					|| this.globalScoreBRIVOLIO.language == 7){
				
				text1.text = "Aby semble avoir \ndes problèmes.";
			}
			
			if(Application.systemLanguage == SystemLanguage.German
					|| this.globalScoreBRIVOLIO.language == 8){
				
				text1.text = "Aby scheint \nProbleme zu haben";
			}
			
			if(Application.systemLanguage == SystemLanguage.Italian
					|| this.globalScoreBRIVOLIO.language == 9){
				
				text1.text = "Aby sembra \nin pericolo";
			}
			
			if(Application.systemLanguage == SystemLanguage.Portuguese
					|| this.globalScoreBRIVOLIO.language == 10){
				
				text1.text = "Parece que \no Aby está em apuros";
			}
			
			if(Application.systemLanguage == SystemLanguage.Dutch
					|| this.globalScoreBRIVOLIO.language == 11){
				
				text1.text = "Aby schijnt \nin het nauw te zittenn";
			}
			
			
			// These text blocks run after the Latin-script ones, so when a Chinese, Korean,
			// Japanese or Russian condition holds, its text replaces any Latin-script match.
			if(PlayerPrefs.GetString("language")=="zh-Hant" || PlayerPrefs.GetString("language")=="zh-Hans" || 
					Application.systemLanguage == SystemLanguage.Chinese
					|| this.globalScoreBRIVOLIO.language == 1){
						text1.text = "Aby 好像遇到麻烦了";
			}
						
			if(Application.systemLanguage == SystemLanguage.Korean
					|| this.globalScoreBRIVOLIO.language == 3){
				
					text1.text = "에이비가 곤경에 처한 것 같습니다.";
			}
			
			if(Application.systemLanguage == SystemLanguage.Japanese
					|| this.globalScoreBRIVOLIO.language == 2){
					
					text1.text = "Abyがピンチのようです";
					
					
			}
			
			if(Application.systemLanguage == SystemLanguage.Russian
					|| this.globalScoreBRIVOLIO.language == 4){
					
					text1.text = "Кажется, у Aby проблемы";
			}
		}
	}
}
