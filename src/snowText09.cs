/*
 * Localizes one longer message on the attached TextMesh once, in Start, using the
 * scoreGlobalBRIVOLIO found on the object tagged ScoreGlobalBRIVOLIO. A language is selected when
 * the system language matches or when that component's language code matches; Chinese can also be
 * selected by the stored "language" preference. Chinese, Japanese, Korean and Russian first swap
 * font, character size and material, and then each language sets its text. The tests run
 * independently, so the last passing block of each group determines the result. Without the tagged
 * object, Start only fetches the TextMesh.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText09 : MonoBehaviour
{
	/// <summary>
	/// Holds the component whose language field is compared with codes 1 to 11. It is assigned only
	/// when the tagged object exists.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// The TextMesh on this GameObject, which receives the font and text chosen in Start.
	/// </summary>
	private TextMesh text1;

	private bool automaticBreakLIne;

	public snowText09()
	{
		this.automaticBreakLIne = true;
	}

	public virtual void Start()
	{
		this.text1 = (TextMesh)this.GetComponent(typeof(TextMesh));
		this.automaticBreakLIne = true;
		// All localization depends on finding this tag. If it is missing, the message stays as
		// authored in the scene.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// The string checks on the stored preference are evaluated before globalScoreBRIVOLIO,
			// so a zh-Hant or zh-Hans preference picks Chinese without reading the component.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// Instantiates a separate copy of the font on every Start and hands its material
				// to the renderer. The shader and colour set next act on that material and would
				// be lost if they came first.
				Font font = (Font)UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
				this.text1.font = font;
				// The Chinese font is sized at 1.5, and the other three font blocks use 1.3. The
				// size that remains is the one from the last font block that passed.
				this.text1.characterSize = 1.5f;
				this.text1.transform.renderer.material = font.material;
				this.text1.transform.renderer.material.shader = shader;
				this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
				this.automaticBreakLIne = false;
			}
			// Not an else-if. For example, with system language Chinese and language 4, the
			// Chinese, then the Russian, font blocks both run, and the Russian font remains.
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
			// These text-only blocks keep the current font. The message is long, so it is split
			// into lines with explicit \n breaks rather than relying on the TextMesh.
			if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
			{
				this.text1.text = "Ha estado genial! Has conseguido \nmuchas monedas! Recuerda que \npuedes comprar items que \nte permitirán llegar \nmás lejos en tu huida";
			}
			if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
			{
				this.text1.text = "Well done! You've earned lots \nof coins! Remember you can purchase \nnew items that will let you \nrun even further away";
			}
			if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
			{
				this.text1.text = "Bien joué ! Tu as gagné \nbeaucoup de pièces ! \nN'oublie pas que tu peux \nacheter de nouveaux \narticles pour courir plus loin.";
			}
			if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
			{
				this.text1.text = "Gut gemacht! Du hast viele \nMünzen gesammelt! \nVergiss nicht, dass du damit \nObjekte kaufen kannst, mit \ndenen du noch weiter kommst";
			}
			if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
			{
				this.text1.text = "Ben fatto! Hai guadagnato \nun sacco di monete! \nRicordati che puoi acquistare \nnuovi elementi che ti aiuteranno \na scappare ancora più lontano";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
			{
				this.text1.text = "Muito bem! Você ganhou \nmuitas moedas! Lembre-se que \nvocê pode comprar novos itens\n que permitirão que você \nvá ainda mais longe";
			}
			if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
			{
				this.text1.text = "Fantastisch! Je hebt een \nhoop munten verdiend! Vergeet \nniet dat je nieuwe dingen kunt kopen\n waarmee je nog verder \nweg kunt rennen. ";
			}
			// The Chinese, Korean, Japanese and Russian text blocks come last and overwrite any
			// earlier line. For example, system language Italian with language 2 sets the Italian
			// text and then the Japanese text. This order differs from the font order above, so
			// keep both groups in step when moving blocks.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || this.globalScoreBRIVOLIO.language == 1)
			{
				this.text1.text = "干得好！你已得到\n了许多硬币！\n别忘了你可以用硬币购买新物品，\n帮助你逃得更远";
			}
			if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
			{
				this.text1.text = "잘 하셨습니다! 코인을 많이 \n획득하셨습니다! \n더 멀리 도망가기 위해 새 아이템\n을 구매하실 수 있다는 점을 기억하세요.";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
			{
				this.text1.text = "お見事！ あなたは沢山の\nコインを獲得しました！ \nもっと遠くに逃げるための\n新しいアイテムを購入\nすることができます";
			}
			if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
			{
				// Four pieces joined by newline strings give four lines of text, the same as one
				// literal with \n breaks.
				this.text1.text = string.Concat(new string[]
				{
					"Супер! Ты заработал целую",
					'\n'.ToString(),
					" кучу монет Ты можешь купить",
					'\n'.ToString(),
					" новые предметы, которые помогут ",
					'\n'.ToString(),
					"убежать еще дальше"
				});
			}
		}
	}

	public virtual void Main()
	{
	}
}
