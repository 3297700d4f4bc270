/*
 * Drives one buyable shoe entry in a store list, tied to slot 3 of the shared scoreGlobalBRIVOLIO
 * component. Start localizes the label, swaps in a CJK-capable font for some languages, copies
 * ownership from zapatilla03 into comprado, and shows either a zero-padded price or the
 * active/inactive markers. A click on an unowned item opens the confirm menu when coins suffice,
 * or the coins menu otherwise. updateState then polls guiscroll.focus and reads menuSure.yesNo to
 * mark the item owned and selected, while Update demotes the marker once another slot is selected.
 */
using System;
using UnityEngine;

[Serializable]
public class BZap03 : ButtonPU
{
	public GameObject buyButton;

	public GameObject cText;

	public GameObject activeGO;

	public GameObject inactiveGO;

	private bool isActive;

	public TextMesh mText;

	public TextMesh mTextMoney;

	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

	private bool isGlobalMode;

	public GameObject sureMenu;

	public GameObject coinsMenu;

	private guiScrollList guiscroll;

	/// <summary>
	/// Nonzero means owned. It is set from globalScoreBRIVOLIO.zapatilla03 in Start and to 1 in
	/// updateState after a confirmed purchase, and OnEnable, clickMePU and Update all branch on it.
	/// </summary>
	private int comprado;

	/// <summary>
	/// An owned item shows activeGO here even when another slot is selected; Update switches it to
	/// inactiveGO on the next frame. Before Start runs, comprado is still 0, so both markers are
	/// hidden.
	/// </summary>
	public override void OnEnable()
	{
		if (comprado != 0)
		{
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(true);
		}
		else
		{
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(false);
		}
	}

	protected override void Start()
	{
		// guiscroll.focus is the value updateState waits on, and clickMePU sets it back to 0 after
		// a selection.
		guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
		isGlobalMode = false;
		GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if ((bool)gameObject)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// The CJK font comes from storeUnlimited on the storeCam-tagged object. The renderer's
			// material is replaced with the font's own and then given the shader and a white
			// _Color so the new glyphs draw.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
			{
				Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont;
				mText.transform.renderer.material = cKJFont.material;
				mText.transform.renderer.material.shader = shader;
				mText.transform.renderer.material.SetColor("_Color", Color.white);
			}
			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				Shader shader2 = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font cKJFont2 = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = cKJFont2;
				// Only the Japanese branch also shrinks the glyphs, to 0.8.
				mText.characterSize = 0.8f;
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
		// English is the fallback, and every later match overwrites the text, so the last matching
		// check wins. A zh-Hant or zh-Hans preference overrides the earlier system-language
		// checks, but a Russian, Portuguese or Japanese system language, tested afterwards,
		// overrides the preference.
		mText.text = "Takanashi Shoes";
		if (Application.systemLanguage == SystemLanguage.English)
		{
			mText.text = "Takanashi Shoes";
		}
		if (Application.systemLanguage == SystemLanguage.French)
		{
			mText.text = "Chaussures de Takanashi";
		}
		if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			mText.text = "Zapatillas Takanashi";
		}
		if (Application.systemLanguage == SystemLanguage.German)
		{
			mText.text = "Takanashi-Schuhe";
		}
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			mText.text = "Scarpe di Takanashi";
		}
		if (Application.systemLanguage == SystemLanguage.Korean)
		{
			mText.text = "다카나시 슈즈";
		}
		if (Application.systemLanguage == SystemLanguage.Chinese)
		{
			mText.text = "高梨鞋";
		}
		if (PlayerPrefs.GetString("language") == "zh-Hant")
		{
			mText.text = "高梨鞋";
		}
		if (PlayerPrefs.GetString("language") == "zh-Hans")
		{
			mText.text = "高梨鞋";
		}
		if (Application.systemLanguage == SystemLanguage.Russian)
		{
			mText.text = "Ботинки Таканаси";
		}
		if (Application.systemLanguage == SystemLanguage.Portuguese)
		{
			mText.text = "Sapatos de Takanashi";
		}
		if (Application.systemLanguage == SystemLanguage.Japanese)
		{
			mText.text = "タカナシ・シューズ";
		}
		comprado = globalScoreBRIVOLIO.zapatilla03;
		if (comprado != 0)
		{
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			// Slot 3 being selected means this shoe is equipped, so the active marker shows.
			if (globalScoreBRIVOLIO.selectedZapatilla == 3)
			{
				inactiveGO.SetActiveRecursively(false);
				activeGO.SetActiveRecursively(true);
				isActive = true;
			}
			else
			{
				inactiveGO.SetActiveRecursively(true);
				activeGO.SetActiveRecursively(false);
				isActive = false;
			}
		}
		else
		{
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(false);
			// The price is left-padded with zeros to five characters. Each test prepends exactly
			// enough to reach five, so no later test matches again. Example: cost 250 gives "250",
			// length 3, so "00250". Five or more digits are left as they are.
			string text = globalScoreBRIVOLIO.zapatilla03Cost.ToString();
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
			mTextMoney.text = text;
		}
	}

	public override void clickMePU()
	{
		if (comprado == 0)
		{
			int num = default(int);
			num = globalScoreBRIVOLIO.zapatilla03Cost;
			// Equal counts as enough: with 500 coins and a cost of 500, the confirm menu opens.
			if (globalScoreBRIVOLIO.totalCoins >= num)
			{
				FlurryAndroid.logEvent("B_Shoes03", false);
				sureMenu.SetActiveRecursively(true);
				menuSure menuSure = (menuSure)sureMenu.GetComponent(typeof(menuSure));
				if ((bool)menuSure)
				{
					// The slot flag and cost are handed to menuSure before purchase() is called.
					// The coroutine starts only when the menuSure component exists.
					menuSure.zapatilla03 = true;
					menuSure.cost = num;
					menuSure.purchase();
					StartCoroutine(updateState());
				}
			}
			else
			{
				coinsMenu.SetActiveRecursively(true);
				menuCoins menuCoins = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
				if ((bool)menuCoins)
				{
					menuCoins.moreCoins();
				}
			}
		}
		else if (globalScoreBRIVOLIO.selectedZapatilla != 3)
		{
			// Owned but not selected: select slot 3, hide the buy controls, show the active
			// marker, persist with writeToDisk and reset focus to 0.
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			globalScoreBRIVOLIO.selectedZapatilla = 3;
			activeGO.SetActiveRecursively(true);
			isActive = true;
			inactiveGO.SetActiveRecursively(false);
			globalScoreBRIVOLIO.writeToDisk();
			guiscroll.focus = 0;
		}
		else
		{
			guiscroll.focus = 0;
		}
	}

	public override System.Collections.IEnumerator updateState()
	{
		// Two frames pass before focus is polled. The loop then yields every frame until focus is
		// 0, and only then is yesNo read.
		yield return null;
		yield return null;
		while (guiscroll.focus != 0)
		{
			yield return null;
		}
		menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
		if (menu.yesNo)
		{
			// A false yesNo leaves comprado at 0, so the block below is skipped and the buy
			// controls stay as they are.
			comprado = 1;
		}
		if (comprado != 0)
		{
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			inactiveGO.SetActiveRecursively(false);
			// This path also selects slot 3 and saves it, so a confirmed purchase equips the item
			// as well.
			globalScoreBRIVOLIO.selectedZapatilla = 3;
			activeGO.SetActiveRecursively(true);
			isActive = true;
			globalScoreBRIVOLIO.writeToDisk();
		}
	}

	public override void Update()
	{
		// This runs every frame, so while another slot is selected the inactive marker is
		// reapplied each frame; this is how choosing a different shoe demotes this one.
		if (comprado != 0 && globalScoreBRIVOLIO.selectedZapatilla != 3)
		{
			inactiveGO.SetActiveRecursively(true);
			activeGO.SetActiveRecursively(false);
			isActive = false;
		}
	}

	public override void Main()
	{
	}
}
