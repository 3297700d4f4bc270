/*
 * When Start runs, sets a short message on the TextMesh of this GameObject, choosing the language
 * from the device, from the stored language code of the ScoreGlobalBRIVOLIO-tagged object, or, for
 * Chinese, from the "language" preference. The work is done in two passes over the same tests. The
 * first pass configures font, size, material, shader and colour for the four scripts that need
 * their own font. The second pass assigns the text. If the tag is absent, the TextMesh is left
 * untouched.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText08 : MonoBehaviour
{
	/// <summary>
	/// Found once through the tag in Start. The language tests read its language field, and only
	/// the Chinese test can succeed without it.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// Every branch writes font or text through this reference, so the GameObject needs a TextMesh.
	/// </summary>
	private TextMesh text1;

	private bool automaticBreakLIne;

	public snowText08()
	{
		this.automaticBreakLIne = true;
	}

	public virtual void Start()
	{
		this.text1 = (TextMesh)this.GetComponent(typeof(TextMesh));
		this.automaticBreakLIne = true;
		// When no object has this tag, the component shows whatever text and font the scene gave
		// it.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// Chinese is the only language that also checks the stored preference string. Either
			// zh-Hant or zh-Hans selects it, regardless of the system language.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// Loads and copies the font from Resources, then puts its material on the
				// renderer. The shader and colour lines apply to that new material, so they must
				// stay after the material assignment.
				Font font = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
				this.text1.font = font;
				this.text1.characterSize = 1.5f;
				this.text1.transform.renderer.material = font.material;
				this.text1.transform.renderer.material.shader = shader;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			// Because the font blocks are not chained, a later passing block replaces the font,
			// size and material set by an earlier one. For example, language 1 with system
			// language Russian ends with the Russian font.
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
			// The blocks for languages 5 to 11 only write text. If none of the tests pass at all,
			// the text prepared on the TextMesh remains.
			if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
			{
				this.text1.text = "Bien! No te preocupes, \naquí nadie sale herido...\nSolo un poco chamuscado";
			}
			if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
			{
				this.text1.text = "Great! Don't worry, \nnobody's injured here...\nJust a little singed";
			}
			if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
			{
				this.text1.text = "Super ! Pas d'inquiétude,\n personne n'est blessé... \nC'est juste un peu de roussi.";
			}
			if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
			{
				this.text1.text = "Super! Keine Sorge, \nhier wird niemand verletzt… \nNur ein wenig angesengt";
			}
			if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
			{
				this.text1.text = "Grande! Non ti preoccupare, \nnessuno si è fatto male qui... \na parte qualche \nbruciacchiatura";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
			{
				this.text1.text = "ÓTIMO! Não se preocupe, \nninguém está ferido aqui... \nApenas um pouquinho \nchamuscado";
			}
			if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
			{
				this.text1.text = "Goed zo! Wees niet bang,\n er is hier niemand gewond...\nAlleen een beetje \naangeslagen ";
			}
			// Placed after the other languages so that it overrides them. System language French
			// with language 1 writes the French line and then the Chinese one. The text order of
			// Chinese, Korean, Japanese and Russian differs from the font order, so keep both in
			// mind when moving blocks.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				this.text1.text = "做得好！别担心，\n没人会真正受伤…只是\n有点烧焦而已";
			}
			if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
			{
				this.text1.text = "좋습니다! 걱정하지 마세요. \n아무도 다치지 않았어요. 약간 \n그을린 것뿐이에요.";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
			{
				this.text1.text = "素晴らしい！ 心配しないで。\n誰も怪我はしていません…\nちょっと焦げただけです";
			}
			if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
			{
				// The pieces are joined with newline strings, which gives the same result as
				// writing \n inside one literal.
				this.text1.text = string.Concat(new string[]
				{
					"Молодец! Не бойся, ",
					'\n'.ToString(),
					"никто не пострадал...",
					'\n'.ToString(),
					"Всего лишь поддали жару"
				});
			}
		}
	}

	public virtual void Main()
	{
	}
}
