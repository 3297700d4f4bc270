/*
 * Drives a shop button for a five-level upgrade. It shows the owned level as cumulative indicator
 * objects, a description in mText and the price of the next level in mTextMoney. Everything is
 * read from the shared scoreGlobalBRIVOLIO component: numAgility is the level, and power1Cost to
 * power5Cost are the prices of levels one to five. Start draws an English version once, while
 * OnEnable runs updateState to redraw with localized text after the scroll list settles. clickMePU
 * either hands the purchase to the confirmation menu and redraws, or opens the coins menu when
 * totalCoins is below the price.
 */
using System;
using UnityEngine;

[Serializable]
public class BAgility : ButtonPU
{
	/// <summary>
	/// Description label; Start may swap its font to CKJFont, and both Start and updateState
	/// rewrite its text.
	/// </summary>
	public TextMesh mText;

	/// <summary>
	/// Price label, padded by Start and updateState to at least five characters, or set to "00000"
	/// once five levels are owned.
	/// </summary>
	public TextMesh mTextMoney;

	/// <summary>
	/// level1 to level5 are cumulative indicators: owning three levels turns on level1, level2 and
	/// level3.
	/// </summary>
	public GameObject level1;

	public GameObject level2;

	public GameObject level3;

	public GameObject level4;

	public GameObject level5;

	/// <summary>
	/// Source of numAgility, the five prices and totalCoins; assigned only in Start, and only when
	/// the tagged object exists.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// Confirmation menu used when the next level is affordable; its menuSure component receives
	/// the price.
	/// </summary>
	public GameObject sureMenu;

	/// <summary>
	/// Menu opened instead when totalCoins is below the price of the next level.
	/// </summary>
	public GameObject coinsMenu;

	/// <summary>
	/// Scroll list found by tag "scrollT"; updateState waits until its focus is 0, and clickMePU
	/// sets focus to 0 when nothing is left to buy.
	/// </summary>
	private guiScrollList guiscroll;

	/// <summary>
	/// Unity calls OnEnable before Start on the first enable, so updateState yields two frames
	/// before reading guiscroll and globalScoreBRIVOLIO, which Start assigns.
	/// </summary>
	public override void OnEnable()
	{
		StartCoroutine(this.updateState());
	}

	// Use this for initialization
	protected override void Start()
	{
		// An object tagged "scrollT" carrying guiScrollList must exist, or this lookup chain has
		// nothing to call GetComponent on.
		this.guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
		this.isGlobalMode = false;
		// The lines after the language block read globalScoreBRIVOLIO, so Start needs this tagged
		// object to be present.
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gameObject)
		{
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// Chinese (system language, or a saved "language" of zh-Hant or zh-Hans), Korean,
			// Japanese and Russian are tested separately; each branch loads the same CKJFont from
			// storeUnlimited on "storeCam", so overlapping matches only repeat the work.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				this.mText.font = cKJFont;
				// The renderer gets the font's own material so glyphs come from the new font
				// texture; the shader is switched and the color reset to white afterwards.
				this.mText.transform.renderer.material = cKJFont.material;
				this.mText.transform.renderer.material.shader = shader;
				this.mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				Shader shader2 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont2 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				this.mText.font = cKJFont2;
				this.mText.transform.renderer.material = cKJFont2.material;
				this.mText.transform.renderer.material.shader = shader2;
				this.mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				Shader shader3 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont3 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				this.mText.font = cKJFont3;
				this.mText.transform.renderer.material = cKJFont3.material;
				this.mText.transform.renderer.material.shader = shader3;
				this.mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				Shader shader4 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont4 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				this.mText.font = cKJFont4;
				this.mText.transform.renderer.material = cKJFont4.material;
				this.mText.transform.renderer.material.shader = shader4;
				this.mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
		}
		// All indicators go off first so the cumulative checks below can rebuild the set from
		// zero.
		this.level1.SetActiveRecursively(false);
		this.level2.SetActiveRecursively(false);
		this.level3.SetActiveRecursively(false);
		this.level4.SetActiveRecursively(false);
		this.level5.SetActiveRecursively(false);
		// Start writes English only; the localized text comes later from updateState.
		this.mText.text = "PURCHASE THE AGILITY\nMove faster from side to side";
		// Prices are padded by prefixing zeros: 250 has length 3 and becomes "00250". Each prefix
		// brings the length to five, so the later length checks stop matching; prices of five or
		// more digits are shown unchanged.
		string text = this.globalScoreBRIVOLIO.power1Cost.ToString();
		if (text.Length == 1)
		{
			text = "0000" + text;
		}
		if (text.Length == 2)
		{
			text = "000" + text;
		}
		if (text.Length == 3)
		{
			text = "00" + text;
		}
		if (text.Length == 4)
		{
			text = "0" + text;
		}
		this.mTextMoney.text = text;
		// The level checks are not exclusive: each one that passes overwrites the text and price
		// written before it, so the highest passing check wins. With numAgility 2, level1 and
		// level2 light up and power3Cost, the price of the next level, is shown.
		if (this.globalScoreBRIVOLIO.numAgility > 0)
		{
			this.level1.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 9s";
			text = this.globalScoreBRIVOLIO.power2Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 1)
		{
			this.level2.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 12s";
			text = this.globalScoreBRIVOLIO.power3Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 2)
		{
			this.level3.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 19s";
			text = this.globalScoreBRIVOLIO.power4Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 3)
		{
			this.level4.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 24s";
			text = this.globalScoreBRIVOLIO.power5Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		// With five or more levels nothing is left to buy, so all five indicators are on and the
		// price is fixed at "00000".
		if (this.globalScoreBRIVOLIO.numAgility > 4)
		{
			this.level5.SetActiveRecursively(true);
			this.mText.text = "THE AGILITY\n";
			this.mTextMoney.text = "00000";
		}
	}

	/// <summary>
	/// Picks the price of the next level from numAgility (0 gives power1Cost, up to 4 giving
	/// power5Cost), then takes the fully upgraded, affordable or too-expensive branch.
	/// </summary>
	public override void clickMePU()
	{
		// cost stays 0 when none of the level checks below match.
		int cost = default(int);
		if (this.globalScoreBRIVOLIO.numAgility == 0)
		{
			cost = this.globalScoreBRIVOLIO.power1Cost;
		}
		if (this.globalScoreBRIVOLIO.numAgility == 1)
		{
			cost = this.globalScoreBRIVOLIO.power2Cost;
		}
		if (this.globalScoreBRIVOLIO.numAgility == 2)
		{
			cost = this.globalScoreBRIVOLIO.power3Cost;
		}
		if (this.globalScoreBRIVOLIO.numAgility == 3)
		{
			cost = this.globalScoreBRIVOLIO.power4Cost;
		}
		if (this.globalScoreBRIVOLIO.numAgility == 4)
		{
			cost = this.globalScoreBRIVOLIO.power5Cost;
		}
		// Fully upgraded: no purchase is offered, and focus is set to 0, the same value the wait
		// loop in updateState is waiting for.
		if (this.globalScoreBRIVOLIO.numAgility >= 5)
		{
			this.guiscroll.focus = 0;
			return;
		}
		else if (this.globalScoreBRIVOLIO.totalCoins >= cost)
		{
			// Enough coins: an analytics event named after the level being bought is logged
			// through FlurryAndroid before the confirmation menu takes over.
			if (this.globalScoreBRIVOLIO.numAgility == 0)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl1_withCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 1)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl2_withCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 2)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl3_withCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 3)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl4_withCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 4)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl5_withCoins", false);
			}
			// The menu object is activated before its component is fetched; agilityPU marks which
			// upgrade is being bought, and cost is the price picked above.
			this.sureMenu.SetActiveRecursively(true);
			menuSure menuSure = (menuSure)this.sureMenu.GetComponent(typeof(menuSure));
			if (menuSure)
			{
				menuSure.agilityPU = true;
				menuSure.cost = cost;
				menuSure.purchase();
				// Restarting updateState redraws the button; it reads numAgility only after two
				// frames have passed and focus is 0.
				this.StartCoroutine(this.updateState());
				return;
			}
		}
		else
		{
			// Not enough coins: the matching withOutCoins event is logged and moreCoins is called
			// on the coins menu instead of buying.
			if (this.globalScoreBRIVOLIO.numAgility == 0)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl1_withOutCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 1)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl2_withOutCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 2)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl3_withOutCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 3)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl4_withOutCoins", false);
			}
			if (this.globalScoreBRIVOLIO.numAgility == 4)
			{
				FlurryAndroid.logEvent("B_Agility_Lvl5_withOutCoins", false);
			}
			this.coinsMenu.SetActiveRecursively(true);
			menuCoins menuCoins = (menuCoins)this.coinsMenu.GetComponent(typeof(menuCoins));
			if (menuCoins)
			{
				menuCoins.moreCoins();
				return;
			}
		}
	}

	/// <summary>
	/// Redraws the same state as Start, but with localized text. The two opening yields let Start
	/// run after OnEnable; the loop then checks once per frame and holds the redraw until the
	/// scroll list's focus is 0.
	/// </summary>
	public override System.Collections.IEnumerator updateState()
	{
		yield return null;
		yield return null;
		while (this.guiscroll.focus != 0)
		{
			yield return null;
		}
		this.level1.SetActiveRecursively(false);
		this.level2.SetActiveRecursively(false);
		this.level3.SetActiveRecursively(false);
		this.level4.SetActiveRecursively(false);
		this.level5.SetActiveRecursively(false);
		this.mText.text = "PURCHASE THE AGILITY\nMove faster from side to side";
		// The language checks run in sequence and the last match wins. A saved zh-Hant or zh-Hans
		// preference overrides the English, French, Spanish, German, Italian, Korean or Chinese
		// system text. A Russian, Portuguese or Japanese system language still overrides the
		// preference. Any other language keeps the English default set just before.
		if (Application.systemLanguage == SystemLanguage.English)
		{
			this.mText.text = "PURCHASE THE AGILITY\nMove faster from side to side";
		}
		if (Application.systemLanguage == SystemLanguage.French)
		{
			this.mText.text = "ACHETER DE L'AGILITÉ\nAccélère le déplacement latéral";
		}
		if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			this.mText.text = "COMPRA LA AGILIDAD\nMuévete más rápido lateralmente";
		}
		if (Application.systemLanguage == SystemLanguage.German)
		{
			this.mText.text = "FLINKHEIT KAUFEN\nSorgt für schnellere Bewegungen zur \nSeite.";
		}
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			this.mText.text = "ACQUISTA AGILITÀ\nTi muovi più rapidamente da un \nlato all'altro";
		}
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			this.mText.text = "어질리티 구매\n측면으로 빠르게 이동할 \n수 있습니다";
		}
		if (Application.systemLanguage == SystemLanguage.Chinese)
		{
			this.mText.text = "购买敏捷" + "\n" + "加快左右移动速度";
		}
		if (PlayerPrefs.GetString("language") == "zh-Hant")
		{
			this.mText.text = "购买敏捷" + "\n" + "加快左右移动速度";
		}
		if (PlayerPrefs.GetString("language") == "zh-Hans")
		{
			this.mText.text = "购买敏捷" + "\n" + "加快左右移动速度";
		}
		if (Application.systemLanguage == SystemLanguage.Russian)
		{
			this.mText.text = "КУПИТЬ ЛОВКОСТЬ\nУскорение перемещения из \nстороны в сторону";
		}
		if (Application.systemLanguage == SystemLanguage.Portuguese)
		{
			this.mText.text = "COMPRAR AGILIDADE\nAcelera seu deslocamento lateral";
		}
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			this.mText.text = "アジリティを購入\n素早く左右に動きます";
		}
		// Same zero padding as in Start: a price of 7 is shown as "00007".
		string text = this.globalScoreBRIVOLIO.power1Cost.ToString();
		if (text.Length == 1)
		{
			text = "0000" + text;
		}
		if (text.Length == 2)
		{
			text = "000" + text;
		}
		if (text.Length == 3)
		{
			text = "00" + text;
		}
		if (text.Length == 4)
		{
			text = "0" + text;
		}
		this.mTextMoney.text = text;
		// Each level block follows the same steps: turn on its indicator, set the English line,
		// let the same language cascade replace it, then show the padded price of the next level.
		// The durations named run 10s, 15s, 20s and 30s for levels one to four.
		if (this.globalScoreBRIVOLIO.numAgility > 0)
		{
			this.level1.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 10s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				this.mText.text = "UPGRADE THE AGILITY\nMove faster for 10s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				this.mText.text = "AMÉLIORER L'AGILITÉ\nAccélère le déplacement pendant 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				this.mText.text = "MEJORA LA AGILIDAD\nMuévete rápido durante 10s";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				this.mText.text = "FLINKHEIT AKTUALISIEREN\nSchnellere Bewegungen 10s lang.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				this.mText.text = "AGGIORNA AGILITÀ\nTi muovi più rapidamente per 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				this.mText.text = "어질리티 업그레이드\n10초 동안 \n빠르게 이동할 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 10 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 10 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 10 秒";
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				this.mText.text = "УЛУЧШИТЬ ЛОВКОСТЬ\nУскорение перемещения \nна 10 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				this.mText.text = "MELHORAR AGILIDADE\nAcelera seu deslocamento por 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				this.mText.text = "アジリティをアップグレード\n10秒間素早く移動します";
			}
			text = this.globalScoreBRIVOLIO.power2Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 1)
		{
			this.level2.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 15s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				this.mText.text = "UPGRADE THE AGILITY\nMove faster for 15s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				this.mText.text = "AMÉLIORER L'AGILITÉ\nAccélère le déplacement pendant 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				this.mText.text = "MEJORA LA AGILIDAD\nMuévete rápido durante 15s";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				this.mText.text = "FLINKHEIT AKTUALISIEREN\nSchnellere Bewegungen 15s lang.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				this.mText.text = "AGGIORNA AGILITÀ\nTi muovi più rapidamente per 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				this.mText.text = "어질리티 업그레이드\n15초 동안 \n빠르게 이동할 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 15 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 15 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 15 秒";
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				this.mText.text = "УЛУЧШИТЬ ЛОВКОСТЬ\nУскорение перемещения \nна 15 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				this.mText.text = "MELHORAR AGILIDADE\nAcelera seu deslocamento por 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				this.mText.text = "アジリティをアップグレード\n15秒間素早く移動します";
			}
			text = this.globalScoreBRIVOLIO.power3Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 2)
		{
			this.level3.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 20s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				this.mText.text = "UPGRADE THE AGILITY\nMove faster for 20s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				this.mText.text = "AMÉLIORER L'AGILITÉ\nAccélère le déplacement pendant 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				this.mText.text = "MEJORA LA AGILIDAD\nMuévete rápido durante 20s";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				this.mText.text = "FLINKHEIT AKTUALISIEREN\nSchnellere Bewegungen 20s lang.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				this.mText.text = "AGGIORNA AGILITÀ\nTi muovi più rapidamente per 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				this.mText.text = "어질리티 업그레이드\n20초 동안 \n빠르게 이동할 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 20 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 20 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 20 秒";
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				this.mText.text = "УЛУЧШИТЬ ЛОВКОСТЬ\nУскорение перемещения \nна 20 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				this.mText.text = "MELHORAR AGILIDADE\nAcelera seu deslocamento por 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				this.mText.text = "アジリティをアップグレード\n20秒間素早く移動します";
			}
			text = this.globalScoreBRIVOLIO.power4Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		if (this.globalScoreBRIVOLIO.numAgility > 3)
		{
			this.level4.SetActiveRecursively(true);
			this.mText.text = "UPGRADE THE AGILITY\nMove faster for 30s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				this.mText.text = "UPGRADE THE AGILITY\nMove faster for 30s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				this.mText.text = "AMÉLIORER L'AGILITÉ\nAccélère le déplacement pendant 30s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				this.mText.text = "MEJORA LA AGILIDAD\nMuévete rápido durante 30s";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				this.mText.text = "FLINKHEIT AKTUALISIEREN\nSchnellere Bewegungen 30s lang.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				this.mText.text = "AGGIORNA AGILITÀ\nTi muovi più rapidamente per 30s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				this.mText.text = "어질리티 업그레이드\n30초 동안 \n빠르게 이동할 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 30 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 30 秒";
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				this.mText.text = "升级敏捷" + "\n" + "加速 30 秒";
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				this.mText.text = "УЛУЧШИТЬ ЛОВКОСТЬ\nУскорение перемещения \nна 30 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				this.mText.text = "MELHORAR AGILIDADE\nAcelera seu deslocamento por 30s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				this.mText.text = "アジリティをアップグレード\n30秒間素早く移動します";
			}
			text = this.globalScoreBRIVOLIO.power5Cost.ToString();
			if (text.Length == 1)
			{
				text = "0000" + text;
			}
			if (text.Length == 2)
			{
				text = "000" + text;
			}
			if (text.Length == 3)
			{
				text = "00" + text;
			}
			if (text.Length == 4)
			{
				text = "0" + text;
			}
			this.mTextMoney.text = text;
		}
		// Final state: a short localized title without a duration, and the price fixed at "00000".
		if (this.globalScoreBRIVOLIO.numAgility > 4)
		{
			this.level5.SetActiveRecursively(true);
			this.mText.text = "THE AGILITY\n";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				this.mText.text = "THE AGILITY\n";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				this.mText.text = "AGILITÉ\n";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				this.mText.text = "LA AGILIDAD\n";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				this.mText.text = "FLINKHEIT\n";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				this.mText.text = "AGILITÀ\n";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				this.mText.text = "어질리티\n";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				this.mText.text = "敏捷" + "\n" + Convert.ToString(String.Empty);
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				this.mText.text = "敏捷" + "\n" + Convert.ToString(String.Empty);
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				this.mText.text = "敏捷" + "\n" + Convert.ToString(String.Empty);
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				this.mText.text = "ЛОВКОСТЬ\n";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				this.mText.text = "AGILIDADE\n";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				this.mText.text = "アジリティ\n";
			}
			this.mTextMoney.text = "00000";
		}
	}
}
