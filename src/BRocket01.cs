/*
 * Shows a rocket boost item in the store and sells it for coins. Start localises the label and,
 * for Chinese, Japanese, Korean and Russian, switches it to a font taken from the store camera
 * object. It then shows the cost from single02Cost padded to five digits and the owned count
 * numBoost01PU padded to two. A click hands the purchase to the confirmation menu when the player
 * can afford it, and otherwise opens the coin menu. updateState runs on enable and after each
 * purchase, and it refreshes the owned count once the scroll list's focus is back to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BRocket01 : ButtonPU
{
	public TextMesh mText;

	public TextMesh mTextMoney;
	
	public TextMesh haveText;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	private bool isGlobalMode;
	
	public GameObject sureMenu;
	
	public GameObject coinsMenu;
	
	private guiScrollList guiscroll;

	public BRocket01()
	{
	}

	public override void OnEnable()
	{
		StartCoroutine_Auto(updateState());
	}

	protected override void Start()
	{
		guiscroll = ((guiScrollList)(GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList))));
		isGlobalMode = false;
		GameObject val = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if ((bool)val)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = ((scoreGlobalBRIVOLIO)(val.GetComponent(typeof(scoreGlobalBRIVOLIO))));
			// Chinese is detected either from the saved language setting or from the system
			// language. Each matching block takes the font from the storeUnlimited component on
			// the object tagged storeCam, then sets a named shader and a white colour on the
			// text's material.
			if(PlayerPrefs.GetString("language") =="zh-Hant" || PlayerPrefs.GetString("language") =="zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
			{
				Shader font_shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font myCKJFont = ((storeUnlimited)(GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited)))).CKJFont;
				mText.font = myCKJFont;
				((Component)((Component)mText).transform).renderer.material = myCKJFont.material;
				((Component)((Component)mText).transform).renderer.material.shader = font_shader;
				((Component)((Component)mText).transform).renderer.material.SetColor("_Color", Color.white);
			}
			if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				Shader font_shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font myCKJFont = ((storeUnlimited)(GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited)))).CKJFont;
				mText.font = myCKJFont;
				((Component)((Component)mText).transform).renderer.material = myCKJFont.material;
				((Component)((Component)mText).transform).renderer.material.shader = font_shader;
				((Component)((Component)mText).transform).renderer.material.SetColor("_Color", Color.white);
			}
			if(Application.systemLanguage == SystemLanguage.Korean)
			{
				Shader font_shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font myCKJFont = ((storeUnlimited)(GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited)))).CKJFont;
				mText.font = myCKJFont;
				((Component)((Component)mText).transform).renderer.material = myCKJFont.material;
				((Component)((Component)mText).transform).renderer.material.shader = font_shader;
				((Component)((Component)mText).transform).renderer.material.SetColor("_Color", Color.white);
			}
			if(Application.systemLanguage == SystemLanguage.Russian)
			{
				Shader font_shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font myCKJFont = ((storeUnlimited)(GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited)))).CKJFont;
				mText.font = myCKJFont;
				// Only the Russian block also shrinks characterSize to 0.8.
				mText.characterSize = (float)0.8;
				((Component)((Component)mText).transform).renderer.material = myCKJFont.material;
				((Component)((Component)mText).transform).renderer.material.shader = font_shader;
				((Component)((Component)mText).transform).renderer.material.SetColor("_Color", Color.white);
			}
		}
		// English is set first as the default. The checks below are separate ifs, so the last
		// matching one wins. For example, a Japanese system with a saved zh-Hans setting ends with
		// the Japanese text, because that check comes later.
		mText.text = "ROCKET\nGet ahead 750m";
		if(Application.systemLanguage == SystemLanguage.English)
		{
			mText.text = "ROCKET\nGet ahead 750m";
		}
		if(Application.systemLanguage == SystemLanguage.French)
		{
			mText.text = "FUSÉE\nAvance de 750 mètres";
		}
		if(Application.systemLanguage == SystemLanguage.Spanish)
		{
			mText.text = "ROCKET\nImpulso de 750m";
		}
		if(Application.systemLanguage == SystemLanguage.German)
		{
			mText.text = "RAKETE\nSchieße 750 Meter nach vorn.";
		}
		if(Application.systemLanguage == SystemLanguage.Italian)
		{
			mText.text = "RAZZO\nFai un balzo in avanti di 750m";
		}
		if(Application.systemLanguage == SystemLanguage.Korean)
		{
			mText.text = "로켓\n750미터를 전진합니다";
		}
		if(Application.systemLanguage == SystemLanguage.Chinese)
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("火箭", "\n"), "前进 750 米");
		}
		if(PlayerPrefs.GetString("language") =="zh-Hant")
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("火箭", "\n"), "前进 750 米");
		}
		if(PlayerPrefs.GetString("language") =="zh-Hans")
		{
			mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("火箭", "\n"), "前进 750 米");
		}
		if(Application.systemLanguage == SystemLanguage.Russian)
		{
			mText.text = "РАКЕТА\nПеремещение вперед на 750 м";
		}
		if(Application.systemLanguage == SystemLanguage.Portuguese)
		{
			mText.text = "FOGUETE\nAvança 750 metros";
		}
		if(Application.systemLanguage == SystemLanguage.Japanese)
		{
			mText.text = "ロケット\n750メートル進みます";
		}



		// Pads the cost with leading zeros to five characters. For a cost of 750 the length is 3,
		// so "00" is added to give "00750". Once a branch pads the string its length is 5, so the
		// later checks do not match. Costs of six or more digits are shown unchanged.
		string mText2 = globalScoreBRIVOLIO.single02Cost.ToString();
		if (mText2.Length == 1)
		{
			mText2 = "0000" + mText2;
		}
		if (mText2.Length == 2)
		{
			mText2 = "000" + mText2;
		}
		if (mText2.Length == 3)
		{
			mText2 = "00" + mText2;
		}
		if (mText2.Length == 4)
		{
			mText2 = "0" + mText2;
		}
		mTextMoney.text = mText2;
		// The owned count is padded to two characters: 3 shows as "03", while 12 stays "12".
		int count = globalScoreBRIVOLIO.numBoost01PU;
		string mText3 = count.ToString();
		if (mText3.Length == 1)
		{
			mText3 = "0" + mText3;
		}
		haveText.text = mText3;
	}

	public override void clickMePU()
	{
		bool flag = true;
		int cost = default(int);
		cost = globalScoreBRIVOLIO.single02Cost;
		// The cost is read again on every click. Because the check uses >=, a balance exactly
		// equal to the cost is enough.
		if (globalScoreBRIVOLIO.totalCoins >= cost)
		{
			FlurryAndroid.logEvent("B_Rocket01_withCoins", false);
			sureMenu.SetActiveRecursively(flag);
			// The menu is activated before its component is fetched. Its numBoost01PU flag and
			// cost are set before purchase is called. updateState then waits for the scroll focus
			// to return to 0 and updates the owned count.
			menuSure val = ((menuSure)(sureMenu.GetComponent(typeof(menuSure))));
			if ((bool)val)
			{
				val.numBoost01PU = flag;
				val.cost = cost;
				val.purchase();
				StartCoroutine_Auto(updateState());
			}
		}
		else
		{
			// With too few coins the coin menu is shown and its moreCoins method is called
			// instead.
			FlurryAndroid.logEvent("B_Rocket01_withOutCoins", false);
			coinsMenu.SetActiveRecursively(flag);
			menuCoins val2 = ((menuCoins)(coinsMenu.GetComponent(typeof(menuCoins))));
			if ((bool)val2)
			{
				val2.moreCoins();
			}
		}
	}

	public override System.Collections.IEnumerator updateState()
	{
		// Skipping two frames first keeps the focus check out of the frame that started the
		// coroutine.
		yield return null;
		yield return null;
		// Waits while focus is nonzero, for example the value 10 that the coin purchase sets
		// during a store flow.
		while (guiscroll.focus != 0)
		{
			yield return null;
		}
		int count = globalScoreBRIVOLIO.numBoost01PU;
		string mText = count.ToString();
		if (mText.Length == 1)
		{
			mText = "0" + mText;
		}
		// Uses the same two-digit padding as Start, so the label format stays the same after a
		// refresh.
		haveText.text = mText;
	}

	public override void Main()
	{
	}
}
