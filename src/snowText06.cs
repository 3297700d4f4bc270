/*
 * Localizes the message on this object's TextMesh once, when Unity calls Start. The language comes
 * from the system language, from a stored "language" preference (Chinese only), or from the
 * language field of the component on the object tagged ScoreGlobalBRIVOLIO. If no object has that
 * tag, nothing changes. A first group of checks swaps in a Chinese, Japanese, Korean or Russian
 * font and material, and a second group writes the text. Every check is a separate if, so when
 * several match, the last matching block decides the result.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText06 : MonoBehaviour
{
	/// <summary>
	/// Taken from the tagged object in Start. The checks below compare its language field with
	/// codes 1 to 11, so a stored choice can select a language even when the system language is
	/// different.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// The TextMesh on this same GameObject. Start expects one to be attached, because every branch
	/// writes to it.
	/// </summary>
	private TextMesh text1;

	private bool automaticBreakLIne;

	public snowText06()
	{
		this.automaticBreakLIne = true;
	}

	public virtual void Start()
	{
		this.text1 = (TextMesh)this.GetComponent(typeof(TextMesh));
		this.automaticBreakLIne = true;
		// If no object has this tag, the whole block is skipped and the TextMesh keeps the font
		// and text set up in the scene.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// Only the Chinese test also reads the stored "language" preference. Because ||
			// short-circuits, a zh-Hant or zh-Hans value selects Chinese before
			// globalScoreBRIVOLIO is read. The later tests always read it, so the tagged object
			// must carry that component.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// A new copy of the font asset is instantiated from Resources each time Start
				// runs. The renderer then uses that font's material, so the text draws with the
				// glyphs just loaded.
				Font font = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
				this.text1.font = font;
				this.text1.characterSize = 1.4f;
				// The material is assigned first because the shader and colour lines that follow
				// act on the renderer's material. If they ran before this assignment, their
				// changes would be replaced along with it.
				this.text1.transform.renderer.material = font.material;
				this.text1.transform.renderer.material.shader = shader;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			// These font blocks are not else-ifs. If several pass, each one runs, and the last
			// sets the font and size. For example, system language Japanese with language 4 loads
			// the Japanese font, and then the Russian block replaces it.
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
			// Languages 5 to 11 only set the text and keep whatever font the TextMesh already has.
			// If none of the tests pass, the text authored on the TextMesh is left as it is.
			if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
			{
				this.text1.text = "Maldita sea! Acaba \ncon los enemigos si no \nquieres terminar siendo \nuna preciosa bufanda azul";
			}
			if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
			{
				this.text1.text = "Damn! Beat the enemies \nif you don´t want to end as \nbeautifull blue scarf";
			}
			if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
			{
				this.text1.text = "Malheur ! Bats les \nennemis si tu ne veux pas \nfinir en magnifique écharpe !";
			}
			if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
			{
				this.text1.text = "Mist! Besiege die Gegner, \nwenn du nicht als schöner \nblauer Schal enden möchtest";
			}
			if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
			{
				this.text1.text = "Accidenti! Sconfiggi i \nnemici se non vuoi fare la \nfine di una bella sciarpa blu";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
			{
				this.text1.text = "Droga! Vença os inimigos, \nse não quiser acabar como \numa linda echarpe azul";
			}
			if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
			{
				this.text1.text = "Verdikkie! Versla je \nvijanden als je niet als een \nmooie blauwe das wilt eindigen";
			}
			// The Chinese, Korean, Japanese and Russian text tests come after the others, so they
			// override them. For example, system language English with language 1 first writes the
			// English line, and then the Chinese line replaces it. This order is not the font
			// order above, so reordering either group changes which language wins when two tests
			// pass.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				this.text1.text = "可恶！打败敌人，\n不然你就只能像漂亮的蓝色围巾\n随风飘散了";
			}
			if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
			{
				this.text1.text = "이런! 아름답고 파란 \n목도리로 생을 마감하고 싶지 \n않으면 적을 물리치세요.";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
			{
				this.text1.text = "しまった！ きれいな青い\nスカーフのように終わり\nたくなければ敵\nを打ちのめせ";
			}
			if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
			{
				// The Russian text is built from pieces joined by newline strings. The result is
				// the same as a literal containing \n, and it keeps the manual line breaks.
				this.text1.text = string.Concat(new string[]
				{
					"Проклятье! Бей врагов, ",
					'\n'.ToString(),
					"если не хочешь ",
					'\n'.ToString(),
					"закончить жизнь ",
					'\n'.ToString(),
					"прекрасным синим шарфом!"
				});
			}
		}
	}

	public virtual void Main()
	{
	}
}
