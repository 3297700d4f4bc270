/*
 * Runs a shop button for a five-level upgrade: it shows which levels are owned, a description and
 * a five-digit price, and on click opens either a purchase confirmation or a get-more-coins menu.
 * Level and price data come from a scoreGlobalBRIVOLIO component found by tag, where numBebidaPU
 * counts the levels owned and power1Cost to power5Cost give the price of each next level. Start
 * builds the display once, with English text and a font swap for some languages. updateState
 * rebuilds it with localized text and runs from OnEnable and after each purchase request.
 * clickMePU picks the next level's price from numBebidaPU and passes it to menuSure, or opens
 * menuCoins when coins fall short, sending an analytics event either way.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BBebida : ButtonPU
{
	/// <summary>
	/// Two-line description of the current offer; it gets its text from Start and updateState, and
	/// Start may swap its font and material.
	/// </summary>
	public TextMesh mText;

	/// <summary>
	/// Price label, always written as at least five characters: the next level's cost padded with
	/// leading zeros, or "00000" once all five levels are owned.
	/// </summary>
	public TextMesh mTextMoney;

	/// <summary>
	/// level1 to level5 are indicator objects; exactly the first numBebidaPU of them (capped at
	/// five) are active after each rebuild.
	/// </summary>
	public GameObject level1;

	public GameObject level2;

	public GameObject level3;

	public GameObject level4;

	public GameObject level5;

	/// <summary>
	/// Found in Start by the "ScoreGlobalBRIVOLIO" tag; it supplies numBebidaPU, the five costs and
	/// totalCoins, and every other method reads it.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	/// <summary>
	/// Confirmation menu, activated and given the cost and the bebidaPU flag when the player can
	/// afford the next level.
	/// </summary>
	public GameObject sureMenu;

	/// <summary>
	/// Menu activated when totalCoins is below the next level's cost.
	/// </summary>
	public GameObject coinsMenu;

	/// <summary>
	/// Scroll list found by the "scrollT" tag; its focus field is reset to 0 on a click at max
	/// level, and updateState waits until it reads 0.
	/// </summary>
	private guiScrollList guiscroll;

	/// <summary>
	/// Unity calls OnEnable before Start, so this first updateState run must not read guiscroll or
	/// the score component straight away; its opening yields cover that.
	/// </summary>
	public override void OnEnable()
	{
		StartCoroutine(updateState());
	}

	/// <summary>
	/// Finds the scroll list and score component, swaps mText's font for Chinese, Japanese, Korean
	/// and Russian, then lays out levels, text and price the same way updateState does, in English
	/// only and without waiting for scroll focus.
	/// </summary>
	protected override void Start()
	{
		guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
		isGlobalMode = false;
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if ((UnityEngine.Object)gameObject)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// The Chinese test passes on either the saved "language" preference or the system
			// language; the Japanese, Korean and Russian tests below use only the system language.
			// All four branches apply the same font from the storeUnlimited component on the
			// "storeCam" object.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont;
				// The font's material is assigned first so the shader and colour set next land on
				// the renderer's new material, not the one it is replacing.
				mText.transform.renderer.material = cKJFont.material;
				mText.transform.renderer.material.shader = shader;
				mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				Shader shader2 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont2 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont2;
				mText.transform.renderer.material = cKJFont2.material;
				mText.transform.renderer.material.shader = shader2;
				mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				Shader shader3 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont3 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont3;
				mText.transform.renderer.material = cKJFont3.material;
				mText.transform.renderer.material.shader = shader3;
				mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				Shader shader4 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont4 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont4;
				mText.transform.renderer.material = cKJFont4.material;
				mText.transform.renderer.material.shader = shader4;
				mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
		}
		// Clears all indicators before the cumulative checks below turn on the owned ones.
		level1.SetActiveRecursively(false);
		level2.SetActiveRecursively(false);
		level3.SetActiveRecursively(false);
		level4.SetActiveRecursively(false);
		level5.SetActiveRecursively(false);
		// Default state for zero levels owned: the first-level text and power1Cost; each higher
		// check below overwrites both.
		mText.text = "PURCHASE THE HEALTH\nForget collect shoes for 5s";
		object obj = globalScoreBRIVOLIO.power1Cost.ToString();
		// The length checks run in order, and each one stretches the string to five characters, so
		// at most one fires. For example, a cost of 250 gives "250", length 3, which becomes
		// "00250"; a cost of five or more digits is left as it is.
		if ((int)((string)obj ?? string.Empty).Length == 1)
		{
			obj = "0000" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 2)
		{
			obj = "000" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 3)
		{
			obj = "00" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 4)
		{
			obj = "0" + ((string)obj ?? string.Empty);
		}
		mTextMoney.text = (string)obj;
		// The checks are cumulative, not exclusive: with numBebidaPU = 3 the first three blocks
		// all run, levels 1 to 3 end up active, and the last block to run leaves the 20s text and
		// power4Cost, the price of the next level.
		if (globalScoreBRIVOLIO.numBebidaPU > 0)
		{
			level1.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 10s";
			object obj2 = globalScoreBRIVOLIO.power2Cost.ToString();
			if ((int)((string)obj2 ?? string.Empty).Length == 1)
			{
				obj2 = "0000" + ((string)obj2 ?? string.Empty);
			}
			if ((int)((string)obj2 ?? string.Empty).Length == 2)
			{
				obj2 = "000" + ((string)obj2 ?? string.Empty);
			}
			if ((int)((string)obj2 ?? string.Empty).Length == 3)
			{
				obj2 = "00" + ((string)obj2 ?? string.Empty);
			}
			if ((int)((string)obj2 ?? string.Empty).Length == 4)
			{
				obj2 = "0" + ((string)obj2 ?? string.Empty);
			}
			mTextMoney.text = (string)obj2;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 1)
		{
			level2.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 15s";
			object obj3 = globalScoreBRIVOLIO.power3Cost.ToString();
			if ((int)((string)obj3 ?? string.Empty).Length == 1)
			{
				obj3 = "0000" + ((string)obj3 ?? string.Empty);
			}
			if ((int)((string)obj3 ?? string.Empty).Length == 2)
			{
				obj3 = "000" + ((string)obj3 ?? string.Empty);
			}
			if ((int)((string)obj3 ?? string.Empty).Length == 3)
			{
				obj3 = "00" + ((string)obj3 ?? string.Empty);
			}
			if ((int)((string)obj3 ?? string.Empty).Length == 4)
			{
				obj3 = "0" + ((string)obj3 ?? string.Empty);
			}
			mTextMoney.text = (string)obj3;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 2)
		{
			level3.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 20s";
			object obj4 = globalScoreBRIVOLIO.power4Cost.ToString();
			if ((int)((string)obj4 ?? string.Empty).Length == 1)
			{
				obj4 = "0000" + ((string)obj4 ?? string.Empty);
			}
			if ((int)((string)obj4 ?? string.Empty).Length == 2)
			{
				obj4 = "000" + ((string)obj4 ?? string.Empty);
			}
			if ((int)((string)obj4 ?? string.Empty).Length == 3)
			{
				obj4 = "00" + ((string)obj4 ?? string.Empty);
			}
			if ((int)((string)obj4 ?? string.Empty).Length == 4)
			{
				obj4 = "0" + ((string)obj4 ?? string.Empty);
			}
			mTextMoney.text = (string)obj4;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 3)
		{
			level4.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 25s";
			object obj5 = globalScoreBRIVOLIO.power5Cost.ToString();
			if ((int)((string)obj5 ?? string.Empty).Length == 1)
			{
				obj5 = "0000" + ((string)obj5 ?? string.Empty);
			}
			if ((int)((string)obj5 ?? string.Empty).Length == 2)
			{
				obj5 = "000" + ((string)obj5 ?? string.Empty);
			}
			if ((int)((string)obj5 ?? string.Empty).Length == 3)
			{
				obj5 = "00" + ((string)obj5 ?? string.Empty);
			}
			if ((int)((string)obj5 ?? string.Empty).Length == 4)
			{
				obj5 = "0" + ((string)obj5 ?? string.Empty);
			}
			mTextMoney.text = (string)obj5;
		}
		// With five or more levels owned there is nothing left to buy, so every indicator is on
		// and the price shows zeros.
		if (globalScoreBRIVOLIO.numBebidaPU > 4)
		{
			level5.SetActiveRecursively(true);
			mText.text = "THE HEALTH\n";
			mTextMoney.text = "00000";
		}
	}

	/// <summary>
	/// Maps numBebidaPU 0 to 4 onto power1Cost to power5Cost as the price of the next level, then
	/// chooses between purchase, more coins, or nothing to buy.
	/// </summary>
	public override void clickMePU()
	{
		// Stays 0 when numBebidaPU matches none of 0 to 4.
		int num = default(int);
		if (globalScoreBRIVOLIO.numBebidaPU == 0)
		{
			num = globalScoreBRIVOLIO.power1Cost;
		}
		if (globalScoreBRIVOLIO.numBebidaPU == 1)
		{
			num = globalScoreBRIVOLIO.power2Cost;
		}
		if (globalScoreBRIVOLIO.numBebidaPU == 2)
		{
			num = globalScoreBRIVOLIO.power3Cost;
		}
		if (globalScoreBRIVOLIO.numBebidaPU == 3)
		{
			num = globalScoreBRIVOLIO.power4Cost;
		}
		if (globalScoreBRIVOLIO.numBebidaPU == 4)
		{
			num = globalScoreBRIVOLIO.power5Cost;
		}
		// At five or more levels no menu opens; the click only resets the scroll list's focus to
		// 0.
		if (globalScoreBRIVOLIO.numBebidaPU >= 5)
		{
			guiscroll.focus = 0;
		}
		else if (globalScoreBRIVOLIO.totalCoins >= num)
		{
			// Enough coins: the event name gets the level about to be bought, which is numBebidaPU
			// + 1.
			if (globalScoreBRIVOLIO.numBebidaPU == 0)
			{
				FlurryAndroid.logEvent("B_Health_Lvl1_withCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 1)
			{
				FlurryAndroid.logEvent("B_Health_Lvl2_withCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 2)
			{
				FlurryAndroid.logEvent("B_Health_Lvl3_withCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 3)
			{
				FlurryAndroid.logEvent("B_Health_Lvl4_withCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 4)
			{
				FlurryAndroid.logEvent("B_Health_Lvl5_withCoins");
			}
			// The menu object is activated before its component is fetched and given the bebidaPU
			// flag and cost; purchase() runs only after both are set.
			sureMenu.SetActiveRecursively(true);
			menuSure menuSure = (menuSure)sureMenu.GetComponent(typeof(menuSure));
			if ((UnityEngine.Object)menuSure)
			{
				menuSure.bebidaPU = true;
				menuSure.cost = num;
				menuSure.purchase();
				// Schedules a rebuild; its frame delay and focus wait let the display pick up
				// whatever the purchase has changed in the score component.
				StartCoroutine(updateState());
			}
		}
		else
		{
			// Coins fall short: same level numbering in the event name, but the "withOutCoins"
			// variant.
			if (globalScoreBRIVOLIO.numBebidaPU == 0)
			{
				FlurryAndroid.logEvent("B_Health_Lvl1_withOutCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 1)
			{
				FlurryAndroid.logEvent("B_Health_Lvl2_withOutCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 2)
			{
				FlurryAndroid.logEvent("B_Health_Lvl3_withOutCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 3)
			{
				FlurryAndroid.logEvent("B_Health_Lvl4_withOutCoins");
			}
			if (globalScoreBRIVOLIO.numBebidaPU == 4)
			{
				FlurryAndroid.logEvent("B_Health_Lvl5_withOutCoins");
			}
			coinsMenu.SetActiveRecursively(true);
			menuCoins menuCoins = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
			if ((UnityEngine.Object)menuCoins)
			{
				// Only the more-coins menu opens here; the coin balance and level count stay as
				// they are.
				menuCoins.moreCoins();
			}
		}
	}

	/// <summary>
	/// Rebuilds the whole display like Start, but first waits, and then localizes mText. The caller
	/// does not wait for it, so several copies can be running at once, one from OnEnable and one
	/// for each purchase click.
	/// </summary>
	public override IEnumerator updateState()
	{
		// The two yields let at least two frames pass, so Start has set guiscroll and
		// globalScoreBRIVOLIO before the first run reads them, and a run started from clickMePU
		// reads the score after purchase() has run.
		yield return null;
		yield return null;
		// Holds the rebuild for as long as the scroll focus is off 0; there is no timeout, so this
		// run waits as long as focus stays elsewhere.
		while (guiscroll.focus != 0)
		{
			yield return null;
		}
		// Same reset and cumulative layout as Start. Each text block sets the English string first
		// as the fallback for any language not tested below.
		level1.SetActiveRecursively(false);
		level2.SetActiveRecursively(false);
		level3.SetActiveRecursively(false);
		level4.SetActiveRecursively(false);
		level5.SetActiveRecursively(false);
		// The language checks run in order and later matches win. Only one system-language test
		// can match, but the "zh-Hant"/"zh-Hans" preference tests sit between Chinese and Russian,
		// so a saved Chinese preference overrides the text for English, French, Spanish, German,
		// Italian and Korean, while a Russian, Portuguese or Japanese system language overrides
		// the preference.
		mText.text = "PURCHASE THE HEALTH\nForget collect shoes for 5s";
		if (Application.systemLanguage == SystemLanguage.English)
		{
			mText.text = "PURCHASE THE HEALTH\nForget collect shoes for 5s";
		}
		if (Application.systemLanguage == SystemLanguage.French)
		{
			mText.text = "ACHETER UN REMÈDE\nOublie de récupérer les chaussures \npendant 5s";
		}
		if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("COMPRA LA SALUD", "\n"), "Energía ilimitada durante 5s");
		}
		if (Application.systemLanguage == SystemLanguage.German)
		{
			mText.text = "GESUNDHEIT KAUFEN\nVergisst 5s lang das Sammeln von \nSchuhen.";
		}
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			mText.text = "ACQUISTA RIMEDIO\nNon preoccuparti di raccogliere \nscarpe per 5s";
		}
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			mText.text = "헬스 구매\n5초 동안 신발 모으기를 \n잊을 수 있습니다";
		}
		if (Application.systemLanguage == SystemLanguage.Chinese)
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "速度最大提升至 5 米且能避免撞倒");
		}
		if (PlayerPrefs.GetString("language") == "zh-Hant")
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "速度最大提升至 5 米且能避免撞倒");
		}
		if (PlayerPrefs.GetString("language") == "zh-Hans")
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "速度最大提升至 5 米且能避免撞倒");
		}
		if (Application.systemLanguage == SystemLanguage.Russian)
		{
			mText.text = "КУПИТЬ ЗДОРОВЬЕ\nЗабудьте о сборе ботинок \nна 5 с";
		}
		if (Application.systemLanguage == SystemLanguage.Portuguese)
		{
			mText.text = "COMPRAR SAÚDE\nDeixe de coletar sapatos por 5s";
		}
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			mText.text = "薬を購入\n5秒間シューズを集める\nのを忘れます";
		}
		// Same zero-padding as in Start: at most one prefix fires and a cost under 10000 ends up
		// five characters long.
		object obj = globalScoreBRIVOLIO.power1Cost.ToString();
		if ((int)((string)obj ?? string.Empty).Length == 1)
		{
			obj = "0000" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 2)
		{
			obj = "000" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 3)
		{
			obj = "00" + ((string)obj ?? string.Empty);
		}
		if ((int)((string)obj ?? string.Empty).Length == 4)
		{
			obj = "0" + ((string)obj ?? string.Empty);
		}
		mTextMoney.text = (string)obj;
		// Each level block repeats the language order above, then writes the next level's cost, so
		// higher blocks overwrite both the text and the price.
		if (globalScoreBRIVOLIO.numBebidaPU > 0)
		{
			level1.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 10s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 10s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				mText.text = "AMÉLIORER LE REMÈDE\nOublie de récupérer les chaussures \npendant 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA LA SALUD", "\n"), "Energía ilimitada durante 10s");
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				mText.text = "GESUNDHEIT AKTUALISIEREN\nVergisst 10s lang das Sammeln von \nSchuhen.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				mText.text = "AGGIORNA RIMEDIO\nNon preoccuparti di raccogliere \nscarpe per 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				mText.text = "헬스 업그레이드\n10초 동안 신발 모으기를 \n잊을 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 10 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 10 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 10 秒");
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				mText.text = "УЛУЧШИТЬ ЗДОРОВЬЕ\nЗабудьте о сборе ботинок \nна 10 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				mText.text = "MELHORE A SAÚDE\nDeixe de coletar sapatos por 10s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				mText.text = "薬をアップグレード\n10秒間シューズを集める\nのを忘れます";
			}
			obj = globalScoreBRIVOLIO.power2Cost.ToString();
			if ((int)((string)obj ?? string.Empty).Length == 1)
			{
				obj = "0000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 2)
			{
				obj = "000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 3)
			{
				obj = "00" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 4)
			{
				obj = "0" + ((string)obj ?? string.Empty);
			}
			mTextMoney.text = (string)obj;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 1)
		{
			level2.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 15s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 15s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				mText.text = "AMÉLIORER LE REMÈDE\nOublie de récupérer les chaussures \npendant 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA LA SALUD", "\n"), "Energía ilimitada durante 15s");
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				mText.text = "GESUNDHEIT AKTUALISIEREN\nVergisst 15s lang das Sammeln von \nSchuhen.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				mText.text = "AGGIORNA RIMEDIO\nNon preoccuparti di raccogliere \nscarpe per 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				mText.text = "헬스 업그레이드\n15초 동안 신발 모으기를 \n잊을 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 15 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 15 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 15 秒");
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				mText.text = "УЛУЧШИТЬ ЗДОРОВЬЕ\nЗабудьте о сборе ботинок \nна 15 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				mText.text = "MELHORE A SAÚDE\nDeixe de coletar sapatos por 15s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				mText.text = "薬をアップグレード\n15秒間シューズを集める\nのを忘れます";
			}
			obj = globalScoreBRIVOLIO.power3Cost.ToString();
			if ((int)((string)obj ?? string.Empty).Length == 1)
			{
				obj = "0000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 2)
			{
				obj = "000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 3)
			{
				obj = "00" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 4)
			{
				obj = "0" + ((string)obj ?? string.Empty);
			}
			mTextMoney.text = (string)obj;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 2)
		{
			level3.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 20s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 20s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				mText.text = "AMÉLIORER LE REMÈDE\nOublie de récupérer les chaussures \npendant 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA LA SALUD", "\n"), "Energí\u00ADa ilimitada durante 20s");
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				mText.text = "GESUNDHEIT AKTUALISIEREN\nVergisst 20s lang das Sammeln von \nSchuhen.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				mText.text = "AGGIORNA RIMEDIO\nNon preoccuparti di raccogliere \nscarpe per 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				mText.text = "헬스 업그레이드\n20초 동안 신발 모으기를 \n잊을 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 20 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 20 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买体力", "\n"), "忘记收集鞋子 20 秒");
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				mText.text = "УЛУЧШИТЬ ЗДОРОВЬЕ\nЗабудьте о сборе ботинок \nна 20 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				mText.text = "MELHORE A SAÚDE\nDeixe de coletar sapatos por 20s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				mText.text = "薬をアップグレード\n20秒間シューズを集める\nのを忘れます";
			}
			obj = globalScoreBRIVOLIO.power4Cost.ToString();
			if ((int)((string)obj ?? string.Empty).Length == 1)
			{
				obj = "0000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 2)
			{
				obj = "000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 3)
			{
				obj = "00" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 4)
			{
				obj = "0" + ((string)obj ?? string.Empty);
			}
			mTextMoney.text = (string)obj;
		}
		if (globalScoreBRIVOLIO.numBebidaPU > 3)
		{
			level4.SetActiveRecursively(true);
			mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 25s";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				mText.text = "UPGRADE THE HEALTH\nForget collect shoes for 25s";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				mText.text = "AMÉLIORER LE REMÈDE\nOublie de récupérer les chaussures \npendant 25s";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA LA SALUD", "\n"), "Energí\u00ADa ilimitada durante 25s");
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				mText.text = "GESUNDHEIT AKTUALISIEREN\nVergisst 25s lang das Sammeln von \nSchuhen.";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				mText.text = "AGGIORNA RIMEDIO\nNon preoccuparti di raccogliere \nscarpe per 25s";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				mText.text = "헬스 업그레이드\n25초 동안 신발 모으기를 \n잊을 수 있습니다";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 25 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 25 秒");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级体力", "\n"), "忘记收集鞋子 25 秒");
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				mText.text = "УЛУЧШИТЬ ЗДОРОВЬЕ\nЗабудьте о сборе ботинок \nна 25 с";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				mText.text = "MELHORE A SAÚDE\nDeixe de coletar sapatos por 25s";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				mText.text = "薬をアップグレード\n25秒間シューズを集めるのを忘れます";
			}
			obj = globalScoreBRIVOLIO.power5Cost.ToString();
			if ((int)((string)obj ?? string.Empty).Length == 1)
			{
				obj = "0000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 2)
			{
				obj = "000" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 3)
			{
				obj = "00" + ((string)obj ?? string.Empty);
			}
			if ((int)((string)obj ?? string.Empty).Length == 4)
			{
				obj = "0" + ((string)obj ?? string.Empty);
			}
			mTextMoney.text = (string)obj;
		}
		// Max level: the localized text is only the heading with no description, and the price is
		// fixed at zeros.
		if (globalScoreBRIVOLIO.numBebidaPU > 4)
		{
			level5.SetActiveRecursively(true);
			mText.text = "THE HEALTH\n";
			if (Application.systemLanguage == SystemLanguage.English)
			{
				mText.text = "THE HEALTH\n";
			}
			if (Application.systemLanguage == SystemLanguage.French)
			{
				mText.text = "REMÈDE\n";
			}
			if (Application.systemLanguage == SystemLanguage.Spanish)
			{
				mText.text = "LA SALUD\n";
			}
			if (Application.systemLanguage == SystemLanguage.German)
			{
				mText.text = "GESUNDHEIT\n";
			}
			if (Application.systemLanguage == SystemLanguage.Italian)
			{
				mText.text = "RIMEDIO\n";
			}
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				mText.text = "헬스\n";
			}
			if (Application.systemLanguage == SystemLanguage.Chinese)
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("体力", "\n"), " ");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hant")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("体力", "\n"), " ");
			}
			if (PlayerPrefs.GetString("language") == "zh-Hans")
			{
				mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("体力", "\n"), " ");
			}
			if (Application.systemLanguage == SystemLanguage.Russian)
			{
				mText.text = "ЗДОРОВЬЕ\n";
			}
			if (Application.systemLanguage == SystemLanguage.Portuguese)
			{
				mText.text = "SAÚDE\n";
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				mText.text = "薬\n";
			}
			// Written last so no earlier block's cost stays on the label once all five levels are
			// owned.
			mTextMoney.text = "00000";
		}
	}
}
