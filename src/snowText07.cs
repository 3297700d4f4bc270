/*
 * Runs once in Start and writes one message into the attached TextMesh in a language chosen by the
 * checks below. A match can come from the system language, from the language code on the
 * scoreGlobalBRIVOLIO found through the ScoreGlobalBRIVOLIO tag, or, for Chinese only, from the
 * stored "language" preference. Chinese, Japanese, Korean and Russian first get their own font,
 * material and character size. Then every language gets its text. Without the tagged object,
 * nothing here runs.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText07 : MonoBehaviour
{
	/// <summary>
	/// Set in Start from the tagged object. Its language field is the stored language code that the
	/// tests compare against 1 through 11.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// Looked up on the same GameObject at the start of Start, before anything else touches it.
	/// </summary>
	private TextMesh text1;

	private bool automaticBreakLIne;

	public snowText07()
	{
		this.automaticBreakLIne = true;
	}

	public virtual void Start()
	{
		this.text1 = (TextMesh)this.GetComponent(typeof(TextMesh));
		this.automaticBreakLIne = true;
		// Leaving out the tagged object in a scene skips all localization, and the scene's own
		// text is shown.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// The PlayerPrefs tests come first in this condition. With a stored zh-Hant or zh-Hans
			// value, the expression is true before globalScoreBRIVOLIO.language is evaluated.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// Each Start instantiates its own copy of the font. The renderer is then switched
				// to that font's material, and the shader and colour are applied to it in that
				// order.
				Font font = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
				this.text1.font = font;
				// With the Chinese font the characters are drawn at 1.5, while the other three
				// font blocks use 1.3. Since the blocks run in sequence, the size left at the end
				// belongs to the last block that passed.
				this.text1.characterSize = 1.5f;
				this.text1.transform.renderer.material = font.material;
				this.text1.transform.renderer.material.shader = shader;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			// A separate if rather than else-if. With system language Korean and language 2, this
			// Japanese block runs, and then the Korean block below overwrites the font and size.
			if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
			{
				Shader shader2 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font font2 = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomJapo", typeof(Font)));
				this.text1.font = font2;
				this.text1.characterSize = 1.3f;
				this.text1.transform.renderer.material = font2.material;
				this.text1.transform.renderer.material.shader = shader2;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
			{
				Shader shader3 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font font3 = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomKorean", typeof(Font)));
				this.text1.font = font3;
				this.text1.characterSize = 1.3f;
				this.text1.transform.renderer.material = font3.material;
				this.text1.transform.renderer.material.shader = shader3;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
			{
				Shader shader4 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font font4 = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomRuso", typeof(Font)));
				this.text1.font = font4;
				this.text1.characterSize = 1.3f;
				this.text1.transform.renderer.material = font4.material;
				this.text1.transform.renderer.material.shader = shader4;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			// For these languages only the text changes. The font stays as configured on the
			// TextMesh unless a block above already replaced it.
			if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
			{
				this.text1.text = "Puedes disparar bolas \nde nieve contra ellos \nautomáticamente. \nApunta bien!";
			}
			if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
			{
				this.text1.text = "You can toss snowballs \nto enemies automatically. \nTake aim!";
			}
			if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
			{
				this.text1.text = "Tu peux lancer \ndes boules de neige \nautomatiquement";
			}
			if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
			{
				this.text1.text = "Kannst du Schneebälle \nauf Feinde werfen \nautomatisch";
			}
			if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
			{
				this.text1.text = "Puoi lanciare palle \ndi neve ai nemici \nautomaticamente";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
			{
				this.text1.text = "Você pode atirar \nbolas de neve nos \ninimigos automaticamente";
			}
			if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
			{
				this.text1.text = "Je kunt je vijanden \nmet sneeuwballen bekogelen \ndoor automatisch";
			}
			// These four text tests run last, so they override the earlier ones when both pass.
			// For example, system language German with language 3 first writes the German line,
			// and then the Korean line.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				this.text1.text = "可以向敌人\n投掷雪球 自动";
			}
			if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
			{
				this.text1.text = "자동적으로 적에게 \n눈덩이를 던질 수 있습니다.";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
			{
				this.text1.text = "自動的に 敵に\n向かって雪玉を\n投げつけることができます";
			}
			if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
			{
				// Concatenating newline strings gives the same three-line text as a literal
				// containing \n.
				this.text1.text = string.Concat(new string[]
				{
					"Ты можешь бросать ",
					'\n'.ToString(),
					"во врагов снежки, ",
					'\n'.ToString(),
					"автоматически"
				});
			}
		}
	}

	public virtual void Main()
	{
	}
}
