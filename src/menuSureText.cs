/*
 * Sets a TextMesh to a purchase-confirmation prompt in the device language when the component
 * starts. Only when an object tagged ScoreGlobalBRIVOLIO exists do the Chinese, Japanese, Korean
 * and Russian cases also load a matching font from Resources and give it a black GUI-font shader;
 * otherwise the scene's font is kept. The prompt text is set either way: English first, then each
 * matching language test overwrites it, so the last match wins.
 */
using UnityEngine;

[System.Serializable]
public class menuSureText : MonoBehaviour {
	
	public  TextMesh text1;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;
	
	
	public virtual void Start () {
	  
		// FindGameObjectWithTag gives null when nothing carries the tag, which skips the whole
		// block below, font swaps included.
		GameObject global = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
      if (global){
        isGlobalMode = true;
        globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)global.GetComponent(typeof(scoreGlobalBRIVOLIO));	
		
		// Modo Consola
		
      if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese){	
		Shader shader= Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
		Font font;
	    font = (Font)Resources.Load("CustomChino", typeof (Font));
	    text1.font = font;
		text1.characterSize = 1;
		// The shader and color are set after the font's material is assigned, so they change that
		// material instead of being replaced by it; a font missing from Resources makes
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
		}
			
			  
			 // Fallback for every system language not tested below.
			 text1.text = "Are you sure you want to buy this?";
			
			if (Application.systemLanguage==SystemLanguage.English)
			text1.text = "Are you sure you want to buy this?";
			
			if (Application.systemLanguage==SystemLanguage.French)
			text1.text = "Es-tu sûr de vouloir acheter ceci ?";
			
			if (Application.systemLanguage==SystemLanguage.Spanish)
			text1.text = "¿Seguro que quieres comprar esto?";
			
			if (Application.systemLanguage==SystemLanguage.German)
			text1.text = "Möchtest du das wirklich kaufen??";
				
			if (Application.systemLanguage==SystemLanguage.Italian)
			text1.text = "Sicuro di voler comprare questo oggetto?";
			
			if (Application.systemLanguage==SystemLanguage.Korean)
			text1.text = "이것을 구매하시겠습니까?";
			
			if (PlayerPrefs.GetString("language")== "zh-Hant" || PlayerPrefs.GetString("language")== "zh-Hans" || Application.systemLanguage==SystemLanguage.Chinese)
			text1.text = "您确定要购买吗？";
			
			if (Application.systemLanguage==SystemLanguage.Russian)
			text1.text = "Вы действительно хотите купить это?";
			
			if (Application.systemLanguage==SystemLanguage.Portuguese)
			text1.text = "Tem certeza de que quer comprar isso?";
			
			if (Application.systemLanguage==SystemLanguage.Japanese)
			text1.text = "これを購入しますか？";
	}
	
	public virtual void Main (){
	}
}
