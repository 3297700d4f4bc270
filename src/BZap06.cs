/*
 * Drives the shop button for the shoe stored in slot 6, with the same flow as BZap05 but reading
 * zapatilla06 and zapatilla06Cost. Start localizes the label, reads ownership and the selected
 * slot, and shows either the padded price or the active or inactive marker. A click buys the item
 * through the confirmation menu, falls back to the coins menu when coins are short, or selects
 * slot 6 when it is already owned. The updateState coroutine applies a confirmed purchase once the
 * scroll focus returns to 0, and Update demotes this button when another slot is selected.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BZap06 : ButtonPU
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
	/// The owned flag is taken from zapatilla06 in Start. It is nonzero once the item is owned, and
	/// updateState sets it to 1 after a confirmed purchase.
	/// </summary>
	private int comprado;
	
	/// <summary>
	/// On re-enable an owned item shows the active marker without checking the selection, and
	/// Update corrects it on the next frame if slot 6 isn't selected. When OnEnable runs before
	/// Start, comprado is zero and both markers are hidden.
	/// </summary>
	public override void  OnEnable ()
	{
		if (comprado != 0) {
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(true);
		} else {
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(false);
		}
	}
	
	protected override void  Start ()
	{
		// This scroll list's focus field is the signal that updateState polls after a purchase is
		// started.
		guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
		isGlobalMode = false;
		GameObject zapMenu = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (zapMenu) {
			isGlobalMode = true;
			globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)zapMenu.GetComponent(typeof(scoreGlobalBRIVOLIO));
			// A Chinese preference or system language switches the label to the storeUnlimited
			// font, the named shader and white colour. The later language blocks are independent
			// checks, not else branches.
			if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == (SystemLanguage.Chinese))
			{
				Shader shaderGUI = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font _CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = _CKJFont;
				mText.renderer.material = _CKJFont.material;
				mText.renderer.material.shader = shaderGUI;
				mText.renderer.material.SetColor("_Color", Color.white);
			}
			//Japon
			if (Application.systemLanguage == (SystemLanguage.Japanese))
			{
				Shader shaderGUI = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font _CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = _CKJFont;
				// Only the Japanese branch shrinks the character size, to 0.8.
				mText.characterSize = 0.8f;
				mText.renderer.material = _CKJFont.material;
				mText.renderer.material.shader = shaderGUI;
				mText.renderer.material.SetColor("_Color", Color.white);
			}
			//Korea
			if (Application.systemLanguage == (SystemLanguage.Korean)){
				Shader shaderGUI = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font _CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = _CKJFont;
				mText.renderer.material = _CKJFont.material;
				mText.renderer.material.shader = shaderGUI;
				mText.renderer.material.SetColor("_Color", Color.white);
			}
			//ru
			if (Application.systemLanguage == (SystemLanguage.Russian)){
				Shader shaderGUI = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
				Font _CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
				mText.font = _CKJFont;
				mText.renderer.material = _CKJFont.material;
				mText.renderer.material.shader = shaderGUI;
				mText.renderer.material.SetColor("_Color", Color.white);
			}
		}
		// The English text is the default. Every later matching check replaces it, so the final
		// match decides the label.
		mText.text = "Hobbit foot";
		if (Application.systemLanguage == (SystemLanguage.English)){
			mText.text = "Hobbit foot";
		}
		if (Application.systemLanguage == (SystemLanguage.French)){
			mText.text = "Pied de hobbit";
		}
		if (Application.systemLanguage == (SystemLanguage.Spanish)){
			mText.text = "Pies de Hobbit";
		}
		if (Application.systemLanguage == (SystemLanguage.German)){
			mText.text = "Hobbit-Fuß";
		}
		if (Application.systemLanguage == (SystemLanguage.Italian)){
			mText.text = "Piede di hobbit";
		}
		if (Application.systemLanguage == (SystemLanguage.Korean)){
			mText.text = "호빗 발";
		}
		//chinese simple tradicional sistem and prefs
		if (Application.systemLanguage == (SystemLanguage.Chinese)){
			mText.text = "哈比人的脚";
		}
		// A stored Chinese preference replaces the earlier labels, but a Russian, Portuguese or
		// Japanese system language is checked afterwards and wins over it.
		if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "哈比人的脚";
		if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "哈比人的脚";
		//ru
		if (Application.systemLanguage == (SystemLanguage.Russian)){
			mText.text = "Ступни хоббита";
		}
		//portugues
		if (Application.systemLanguage == (SystemLanguage.Portuguese)){
			mText.text = "Pé de hobbit";
		}
		//japoney
		if (Application.systemLanguage == (SystemLanguage.Japanese)){
			mText.text = "ホビットフット";
		}
		// This needs globalScoreBRIVOLIO, which is only assigned when the tagged object was found.
		comprado = globalScoreBRIVOLIO.zapatilla06;
		if (comprado != 0) {
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			// Owned items hide the price. The active marker shows only when slot 6 is the saved
			// selection, otherwise the inactive one shows.
			if (globalScoreBRIVOLIO.selectedZapatilla == 6) {
				inactiveGO.SetActiveRecursively(false);
				activeGO.SetActiveRecursively(true);
				isActive = true;
			} else {
				inactiveGO.SetActiveRecursively(true);
				activeGO.SetActiveRecursively(false);
				isActive = false;
			}
		}else{
			inactiveGO.SetActiveRecursively(false);
			activeGO.SetActiveRecursively(false);
			// Leading zeros pad the cost to five digits: a cost of 5 has length 1, gets "0000",
			// and becomes "00005". Later checks no longer match, and longer costs are left as they
			// are.
			var stringX = globalScoreBRIVOLIO.zapatilla06Cost.ToString();
			if(stringX.Length == 1) stringX = "0000"+stringX;
			if(stringX.Length == 2) stringX = "000"+stringX;
			if(stringX.Length == 3) stringX = "00"+stringX;
			if(stringX.Length == 4) stringX = "0"+stringX;
			mTextMoney.text = stringX;
		}
	}
	
	public override void  clickMePU ()
	{
		if (comprado == 0) {
			int costo;
			costo = default(int);
			costo = globalScoreBRIVOLIO.zapatilla06Cost;
			// A coin total equal to the cost is accepted.
			if (globalScoreBRIVOLIO.totalCoins >= costo) {
				FlurryAndroid.logEvent("B_Shoes06", false);
				// The menu must be active before its component is read. It receives the item flag
				// and the cost, then updateState starts waiting for the answer.
				sureMenu.SetActiveRecursively(true);
				menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
				if (menu) {
					menu.zapatilla06 = true;
					menu.cost = costo;
					menu.purchase();
					StartCoroutine(updateState());
				}
			} else {
				coinsMenu.SetActiveRecursively(true);
				menuCoins menuCoins = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
				// moreCoins is called only when the coins menu has a menuCoins component.
				if (menuCoins) menuCoins.moreCoins();
			}
		}else{
			// Choosing an owned item sets slot 6, shows the active marker and saves. The focus is
			// reset even when slot 6 was already selected.
			if (globalScoreBRIVOLIO.selectedZapatilla != 6) {
				buyButton.SetActiveRecursively(false);
				mTextMoney.gameObject.SetActiveRecursively(false);
				cText.SetActiveRecursively(false);
				globalScoreBRIVOLIO.selectedZapatilla = 6;
				activeGO.SetActiveRecursively(true);
				isActive = true;
				inactiveGO.SetActiveRecursively(false);
				globalScoreBRIVOLIO.writeToDisk();
				guiscroll.focus = 0;
			}
			guiscroll.focus = 0;
		}
	}
	
	public override IEnumerator updateState ()
	{
		// The coroutine skips two frames, then waits frame by frame for the focus to return to 0
		// before reading the menu's answer.
		yield return null;
		yield return null;
		while (guiscroll.focus != 0)
			yield return null;
		menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
		// Only a yes marks the item owned. With a no, comprado stays 0 and the button remains
		// buyable.
		if (menu.yesNo) comprado = 1;
		if (comprado != 0) {
			buyButton.SetActiveRecursively(false);
			mTextMoney.gameObject.SetActiveRecursively(false);
			cText.SetActiveRecursively(false);
			inactiveGO.SetActiveRecursively(false);
			globalScoreBRIVOLIO.selectedZapatilla = 6;
			activeGO.SetActiveRecursively(true);
			isActive = true;
			globalScoreBRIVOLIO.writeToDisk();
		}
	}
	
	public override void  Update ()
	{
		// Every frame, an owned item whose slot is not selected shows the inactive marker, so
		// selecting another shoe demotes this one. Turning the active marker on is left to the
		// other methods.
		if(comprado != 0 && globalScoreBRIVOLIO.selectedZapatilla != 6){
			inactiveGO.SetActiveRecursively(true);
			activeGO.SetActiveRecursively(false);
			isActive = false;
		}
	}
	
	public override void  Main ()
	{
	}
}
