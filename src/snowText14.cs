/*
 * Localizes a TextMesh at start, but only when an object tagged ScoreGlobalBRIVOLIO exists;
 * otherwise the authored text and font stay. A language matches either the device system language
 * or that object's language code, 1 to 11, and Chinese also matches two PlayerPrefs values.
 * Chinese, Japanese, Korean and Russian first get a font loaded from Resources, a shader and a
 * tint, and clear automaticBreakLIne. Then a fixed multi-line message in the matched language
 * replaces the text.
 */
using System;

[Serializable]
public class snowText14 : UnityEngine.MonoBehaviour
{
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	private UnityEngine.TextMesh text1;

	private bool automaticBreakLIne;

	public snowText14()
	{
		automaticBreakLIne = true;
	}

	public virtual void Start()
	{
		// text1 must be on this object, since every branch writes to it.
		text1 = (UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh));
		string text = string.Empty;
		automaticBreakLIne = true;
		UnityEngine.GameObject gameObject = UnityEngine.GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		// Unity's bool conversion is false for a missing or destroyed object, so the whole
		// localization is skipped.
		if (gameObject)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			UnityEngine.Shader shader;
			UnityEngine.Font font;
			// The same Chinese test is repeated below for the text, so font and message stay in
			// step.
			if (UnityEngine.PlayerPrefs.GetString("language") == "zh-Hant" || UnityEngine.PlayerPrefs.GetString("language") == "zh-Hans" || UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Chinese || globalScoreBRIVOLIO.language == 1)
			{
				shader = UnityEngine.Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				// Instantiate gives this TextMesh its own font copy. The renderer then takes that
				// font's material, so the glyphs come from the new font's texture.
				font = (UnityEngine.Font) UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("CustomChino", typeof(UnityEngine.Font)));
				text1.font = font;
				// Character size is tuned per font: 1.5 for Chinese, 1.17 for Japanese, 1.3 for
				// Korean and Russian.
				text1.characterSize = 1.5f;
				text1.transform.renderer.material = font.material;
				text1.transform.renderer.material.shader = shader;
				text1.transform.renderer.material.SetColor("_Color", new UnityEngine.Color(0.654f, 0.29f, 0f, 255f));
				automaticBreakLIne = false;
			}
			// These are independent ifs, not else-if. With system language Japanese and code 4,
			// both font blocks run and the later Russian one wins.
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Japanese || globalScoreBRIVOLIO.language == 2)
			{
				shader = UnityEngine.Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				font = (UnityEngine.Font) UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("CustomJapo", typeof(UnityEngine.Font)));
				text1.font = font;
				text1.characterSize = 1.17f;
				text1.transform.renderer.material = font.material;
				text1.transform.renderer.material.shader = shader;
				text1.transform.renderer.material.SetColor("_Color", new UnityEngine.Color(0.654f, 0.29f, 0f, 255f));
				automaticBreakLIne = false;
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Korean || globalScoreBRIVOLIO.language == 3)
			{
				shader = UnityEngine.Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				font = (UnityEngine.Font) UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("CustomKorean", typeof(UnityEngine.Font)));
				text1.font = font;
				text1.characterSize = 1.3f;
				text1.transform.renderer.material = font.material;
				text1.transform.renderer.material.shader = shader;
				text1.transform.renderer.material.SetColor("_Color", new UnityEngine.Color(0.654f, 0.29f, 0f, 255f));
				automaticBreakLIne = false;
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Russian || globalScoreBRIVOLIO.language == 4)
			{
				shader = UnityEngine.Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				font = (UnityEngine.Font) UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("CustomRuso", typeof(UnityEngine.Font)));
				text1.font = font;
				text1.characterSize = 1.3f;
				text1.transform.renderer.material = font.material;
				text1.transform.renderer.material.shader = shader;
				text1.transform.renderer.material.SetColor("_Color", new UnityEngine.Color(0.654f, 0.29f, 0f, 255f));
				automaticBreakLIne = false;
			}
			// Latin-script languages keep the existing font and only set the message, with line
			// breaks written as \n.
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Spanish || globalScoreBRIVOLIO.language == 5)
			{
				text1.text = "Y al terminar cada fase, \npublica tu record en \nfacebook o twitter. \nLos 3 mejores de estas \nnavidades se llevarán \nuna camiseta de Aby Escape";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.English || globalScoreBRIVOLIO.language == 6)
			{
				text1.text = "At the end of every game, \nshare your score on\n Facebook and Twitter. \nThe top three scores \nwin an Aby Escape T-shirt.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.French || globalScoreBRIVOLIO.language == 7)
			{
				text1.text = "À la fin de chaque \npartie, partage ton score sur \nFacebook et Twitter. \nLes 3 meilleurs\n scores remportent \nun t-shirt Aby Escape.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.German || globalScoreBRIVOLIO.language == 8)
			{
				text1.text = "Am Ende jedes Spiels \nkannst du deinen Punktestand\n auf Facebook und Twitter teilen. \nDie drei besten \nSpieler gewinnen \nein Aby Escape T-Shirt.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Italian || globalScoreBRIVOLIO.language == 9)
			{
				text1.text = "Alla fine di ogni partita,\n condividi il tuo punteggio \nsu Facebook e Twitter.\n I tre punteggi migliori\n vinceranno una\n t-shirt Aby Escape.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Portuguese || globalScoreBRIVOLIO.language == 10)
			{
				text1.text = "Ao final de cada jogo,\n compartilhe sua pontuação \nno Facebook e no Twitter.\n As três melhores pontuações\n ganham uma camiseta Aby Escape.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Dutch || globalScoreBRIVOLIO.language == 11)
			{
				text1.text = "Deel aan het eind \nvan elk spel je score op\n Facebook en Twitter. \nDe drie hoogste scores\n winnen een Aby Escape T-shirt.";
			}
			// The Chinese, Korean, Japanese and Russian messages come after the Latin-script ones,
			// so they override them. For example, system English with code 3 ends with the Korean
			// message in the Korean font.
			if (UnityEngine.PlayerPrefs.GetString("language") == "zh-Hant" || UnityEngine.PlayerPrefs.GetString("language") == "zh-Hans" || UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Chinese || globalScoreBRIVOLIO.language == 1)
			{
				text1.text = "在每场游戏结束时，\n可在 Facebook 和 \nTwitter n上共享你的游戏得分。\n得分榜上排名前三的玩家\n将能获得我们送出的 \nAby Escape 精美 T 恤。";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Korean || globalScoreBRIVOLIO.language == 3)
			{
				text1.text = "각 게임 종료 시마다 \n페이스북과 트위터에 여러분의 \n점수를 공유하세요. \n최고 점수 3명에게 에이비 이스케이프 \n티셔츠를 드립니다.";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Japanese || globalScoreBRIVOLIO.language == 2)
			{
				text1.text = "各ゲームの終了時に、\nFacebookとTwitterであなたのスコアを共有。 \nトップ3のスコアを達成したらAby EscapeのT\nシャツがもらえます。";
			}
			if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Russian || globalScoreBRIVOLIO.language == 4)
			{
				text1.text = "В конце каждой игры \nподелись своими результатами \nна  Facebook или Twitter. Три игрока \nс наивысшими баллами получат \nфутболку Aby Escape.";
			}
		}
	}

	public virtual void Main()
	{
	}
}
