/*
 * Drives a shop button for the ghost power-up: it shows the owned upgrade level, a description and
 * a five-digit price, and on click either hands a purchase to a confirmation menu or opens a coins
 * menu. Start looks up the scroll list and the shared score object by tag, swaps the description
 * font for some languages and fills the display in English. updateState redraws the same display
 * with localized text after waiting for the scroll list focus to return to 0. It runs on every
 * enable and again after a purchase is handed off. The costs, owned level numFantasma and coin
 * total all come from the scoreGlobalBRIVOLIO component; clickMePU only reads them and passes the
 * cost to the menus.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BFantasma : ButtonPU
{
	/// <summary>
	/// Shows the title and effect line for the next level, or only the title once all five levels
	/// are owned.
	/// </summary>
	public TextMesh mText;
	/// <summary>
	/// Shows the next level's price, left-padded with zeros to at least five digits.
	/// </summary>
	public TextMesh mTextMoney;
	/// <summary>
	/// Level markers: each levelN object is shown when numFantasma is greater than N-1, so owning 3
	/// levels shows level1 to level3.
	/// </summary>
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;
	public GameObject level5;
	/// <summary>
	/// Shared score component found by tag in Start; it holds the coins, the owned ghost level and
	/// the five level costs read here.
	/// </summary>
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	private bool isGlobalMode;

    /// <summary>
    /// Confirmation menu activated when the player can afford the next level; coinsMenu is
    /// activated instead when they cannot.
    /// </summary>
    public GameObject sureMenu;
    public GameObject coinsMenu;

    /// <summary>
    /// Scroll list whose focus field gates updateState and is reset to 0 when the button is clicked
    /// at max level.
    /// </summary>
    private guiScrollList guiscroll;
	
	/// <summary>
	/// Runs on every activation, so the display is rebuilt each time the button is shown. The
	/// coroutine waits before touching the fields that Start fills.
	/// </summary>
	public override void OnEnable () 
	{
		StartCoroutine(updateState());
	}
	
	/// <summary>
	/// Runs once, after the first OnEnable. It resolves the shared references and builds an
	/// English-only display; non-English text comes from the updateState run queued by OnEnable.
	/// </summary>
	protected override void Start () 
	{
		// Requires an object tagged scrollT that carries guiScrollList; updateState polls its
		// focus.
		this.guiscroll = (guiScrollList) GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
		this.isGlobalMode = false;
		GameObject globalObject = (GameObject) GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		
		// Unity objects convert to bool, so this is false when no object has the tag.
		if(globalObject) {
			this.isGlobalMode = true;
			this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) globalObject.GetComponent( typeof(scoreGlobalBRIVOLIO) );
			// Chinese, chosen by stored preference or by system setting, gets this font swap, and
			// Japanese, Korean and Russian below get the same one. The English text set afterwards
			// is drawn with that font until updateState localizes it.
			if(PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese) {
                
                Shader shd = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // Needs an object tagged storeCam with a storeUnlimited component; its CKJFont is
                // used for these languages.
                Font ft = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = ft;
                // The renderer's material is replaced by the font's own material so the glyph
                // texture matches the new font. The shader and white tint are then set on that
                // material.
                mText.transform.renderer.material = ft.material;
                mText.transform.renderer.material.shader = shd;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                Shader shd = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ft = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = ft;
                mText.transform.renderer.material = ft.material;
                mText.transform.renderer.material.shader = shd;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Korean)		{
                Shader shd = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ft = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = ft;
                mText.transform.renderer.material = ft.material;
                mText.transform.renderer.material.shader = shd;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)		{
                Shader shd = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ft = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = ft;
                mText.transform.renderer.material = ft.material;
                mText.transform.renderer.material.shader = shd;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
		}

		// Hide all markers first so only the ones earned by numFantasma below are turned back on.
		level1.SetActiveRecursively(false);
		level2.SetActiveRecursively(false);
		level3.SetActiveRecursively(false);
		level4.SetActiveRecursively(false);
		level5.SetActiveRecursively(false);
		
		// Level 0 state: text and price for buying the first level, overwritten below for each
		// level already owned.
		mText.text = "PURCHASE THE GHOST\nMake you invisible for 6s";
		// Price padding: a cost of 250 becomes "00250" and 7 becomes "00007"; costs with five or
		// more digits are shown unchanged.
		string str = globalScoreBRIVOLIO.power1Cost.ToString();
		if(str.Length==1) str = "0000"+str;
		if(str.Length==2) str = "000"+str;
		if(str.Length==3) str = "00"+str;
		if(str.Length==4) str = "0"+str;
		mTextMoney.text = str;
		
		// The level checks are not exclusive. Each higher one runs after the lower ones and
		// overwrites the text and price. So numFantasma 2 ends with level1 and level2 shown, the
		// 12s text and power3Cost as the price.
		if(globalScoreBRIVOLIO.numFantasma>0) 
		{
			level1.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 9s";
			str = globalScoreBRIVOLIO.power2Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>1) 
		{	
			level2.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 12s";
			str = globalScoreBRIVOLIO.power3Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>2) 
		{
			level3.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 19s";
			str = globalScoreBRIVOLIO.power4Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>3) 
		{
			level4.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 24s";
			str = globalScoreBRIVOLIO.power5Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		// At five or more levels nothing is left to buy, so the price shows as zeros and the
		// description drops the effect line.
		if(globalScoreBRIVOLIO.numFantasma>4) 
		{
			level5.SetActiveRecursively(true);
			mText.text = "THE GHOST\n";
			mTextMoney.text = "00000";
		}
	}
	
	/// <summary>
	/// Picks the cost of the next level from numFantasma, with 0 using power1Cost and 4 using
	/// power5Cost. It then branches on whether totalCoins covers that cost.
	/// </summary>
	public override void clickMePU() {
        int costGhost = 0;
        if (globalScoreBRIVOLIO.numFantasma == 0) costGhost = globalScoreBRIVOLIO.power1Cost;
        if (globalScoreBRIVOLIO.numFantasma == 1) costGhost = globalScoreBRIVOLIO.power2Cost;
        if (globalScoreBRIVOLIO.numFantasma == 2) costGhost = globalScoreBRIVOLIO.power3Cost;
        if (globalScoreBRIVOLIO.numFantasma == 3) costGhost = globalScoreBRIVOLIO.power4Cost;
        if (globalScoreBRIVOLIO.numFantasma == 4) costGhost = globalScoreBRIVOLIO.power5Cost;
        // Fully upgraded: no purchase and no analytics event; only the scroll list focus is set to
        // 0.
        if (globalScoreBRIVOLIO.numFantasma >= 5) { guiscroll.focus = 0; }
        else
        {
            // Equal coins count as enough, e.g. 500 coins buys a level costing 500.
            if (globalScoreBRIVOLIO.totalCoins >= costGhost)
            {
                // Analytics event naming the level being bought, counted from 1, so numFantasma 0
                // logs Lvl1.
                if (globalScoreBRIVOLIO.numFantasma == 0) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl1_withCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 1) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl2_withCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 2) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl3_withCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 3) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl4_withCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 4) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl5_withCoins", false); }
                // The purchase itself is delegated to menuSure, which is flagged as a ghost
                // purchase and given the cost before purchase() is called.
                sureMenu.SetActiveRecursively(true);
                menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
                if (menu)
                {
                    menu.fantasmaPU = true;
                    menu.cost = costGhost;
                    menu.purchase();
                    // Redraws after the purchase call. updateState waits at least two frames and
                    // then until focus is 0, so the level is re-read only after that.
                    StartCoroutine(updateState());
                }
            }
            else
            {
                // Same level naming as the affordable branch, but with the not-enough-coins event
                // names.
                if (globalScoreBRIVOLIO.numFantasma == 0) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl1_withOutCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 1) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl2_withOutCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 2) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl3_withOutCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 3) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl4_withOutCoins", false); }
                if (globalScoreBRIVOLIO.numFantasma == 4) 
                { FlurryAndroid.logEvent("B_Ghost_Lvl5_withOutCoins", false); }
                // Opens the coins menu and asks it for more coins; the missing amount is not
                // passed on.
                coinsMenu.SetActiveRecursively(true);
                menuCoins menu = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
                // If the component lookup fails, the call is skipped and the menu object stays
                // active.
                if (menu) menu.moreCoins();
            }
        }
    }
	
	/// <summary>
	/// Localized redraw used after enabling and after purchases. It mirrors Start: clear the
	/// markers, set the level 0 text and price, then let each numFantasma threshold overwrite them.
	/// </summary>
	public override IEnumerator updateState()
	{
		// The two frame waits let Start run first. OnEnable fires before Start on the first
		// activation, and guiscroll and globalScoreBRIVOLIO stay null until Start sets them.
		yield return null;
		yield return null;
		while(this.guiscroll.focus != 0) yield return null; 
		
		// Reached only once guiscroll.focus is 0; any other value holds the redraw back one frame
		// at a time.
		level1.SetActiveRecursively(false);
		level2.SetActiveRecursively(false);
		level3.SetActiveRecursively(false);
		level4.SetActiveRecursively(false);
		level5.SetActiveRecursively(false);
        
        // English default, overwritten by the matching system language below. The zh-Hant and
        // zh-Hans preference checks follow the system Chinese check, so the preference wins over
        // any system language except Russian, Portuguese and Japanese, whose checks come later.
        // For example, a Russian system with zh-Hans stored shows Russian text.
        mText.text = "PURCHASE THE GHOST\nMake you invisible for 6s";
        if (Application.systemLanguage == SystemLanguage.English) mText.text = "PURCHASE THE GHOST\nMake you invisible for 6s";
        if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER UN FANTÔME\nTe rend invisible pendant 6s";
        if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL FANTASMA\nHazte invisible durante 6s";
        if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST KAUFEN\nMacht dich 6s lang unsichtbar.";
        if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA FANTASMA\nTi rende invisibile per 6s";
        // The Korean text carries an extra line break, so it spans three lines.
        if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령 구매\n6초 동안 모습을 \n감출 수 있습니다";
        if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "购买幽灵" + "\n" + "让你隐身 6  秒";
        if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "购买幽灵" + "\n" + "让你隐身 6  秒";
        if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "购买幽灵" + "\n" + "让你隐身 6  秒";
        if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "КУПИТЬ ПРИЗРАКА\nДает невидимость на 6 с";
        if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "COMPRAR FANTASMA\nFique invisível por 6s";
        if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴーストを購入\n6秒間透明になります";
        // Same five-digit padding as in Start.
        string str = this.globalScoreBRIVOLIO.power1Cost.ToString();
		if(str.Length==1) str = "0000"+str;
		if(str.Length==2) str = "000"+str;
		if(str.Length==3) str = "00"+str;
		if(str.Length==4) str = "0"+str;
		mTextMoney.text = str;
		
		// Thresholds cascade as in Start; each block sets both the localized text and the cost of
		// the next level.
		if(this.globalScoreBRIVOLIO.numFantasma>0) 
		{
			level1.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 9s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE GHOST\nMake you invisible for 9s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER UN FANTÔME\nTe rend invisible pendant 9s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL FANTASMA\nHazte invisible durante 9s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST KAUFEN\nMacht dich 9s lang unsichtbar.";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA FANTASMA\nTi rende invisibile per 9s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령 업그레이드\n9초 동안 모습을 \n감출 수 있습니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "升级幽灵" + "\n" + "让你隐身 9  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "升级幽灵" + "\n" + "让你隐身 9  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "升级幽灵" + "\n" + "让你隐身 9  秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ ПРИЗРАКА\nДает невидимость на 9 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORAR FANTASMA\nFique invisível por 9s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴーストをアップグレード\n9秒間透明になります";

            str = globalScoreBRIVOLIO.power2Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>1) 
		{
			level2.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 12s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE GHOST\nMake you invisible for 12s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER UN FANTÔME\nTe rend invisible pendant 12s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL FANTASMA\nHazte invisible durante 12s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST KAUFEN\nMacht dich 12s lang unsichtbar.";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA FANTASMA\nTi rende invisibile per 12s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령 업그레이드\n12초 동안 모습을 \n감출 수 있습니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "购买体力" + "\n" + "让你隐身 12  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "购买体力" + "\n" + "让你隐身 12  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "购买体力" + "\n" + "让你隐身 12  秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ ПРИЗРАКА\nДает невидимость на 12 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORAR FANTASMA\nFique invisível por 12s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴーストをアップグレード\n12秒間透明になります";
            str = globalScoreBRIVOLIO.power3Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>2) 
		{
			level3.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 19s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE GHOST\nMake you invisible for 19s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER UN FANTÔME\nTe rend invisible pendant 19s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL FANTASMA\nHazte invisible durante 19s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST KAUFEN\nMacht dich 19s lang unsichtbar.";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA FANTASMA\nTi rende invisibile per 19s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령 업그레이드\n19초 동안 모습을 \n감출 수 있습니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "购买体力" + "\n" + "让你隐身 19  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "购买体力" + "\n" + "让你隐身 19  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "购买体力" + "\n" + "让你隐身 19  秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ ПРИЗРАКА\nДает невидимость на 19 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORAR FANTASMA\nFique invisível por 19s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴーストをアップグレード\n19秒間透明になります";
            str = globalScoreBRIVOLIO.power4Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		if(globalScoreBRIVOLIO.numFantasma>3) 
		{
			level4.SetActiveRecursively(true);
			mText.text = "UPGRADE THE GHOST\nMake you invisible for 24s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE GHOST\nMake you invisible for 24s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER UN FANTÔME\nTe rend invisible pendant 24s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL FANTASMA\nHazte invisible durante 24s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST KAUFEN\nMacht dich 24s lang unsichtbar.";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA FANTASMA\nTi rende invisibile per 24s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령 업그레이드\n24초 동안 모습을 \n감출 수 있습니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "购买体力" + "\n" + "让你隐身 24  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "购买体力" + "\n" + "让你隐身 24  秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "购买体力" + "\n" + "让你隐身 24  秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ ПРИЗРАКА\nДает невидимость на 24 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORAR FANTASMA\nFique invisível por 24s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴーストをアップグレード\n24秒間透明になります";
            str = globalScoreBRIVOLIO.power5Cost.ToString();
			if(str.Length==1) str = "0000"+str;
			if(str.Length==2) str = "000"+str;
			if(str.Length==3) str = "00"+str;
			if(str.Length==4) str = "0"+str;
			mTextMoney.text = str;
		}
		// Maxed out: the title alone in every language and a zero price.
		if(globalScoreBRIVOLIO.numFantasma>4) 
		{
			level5.SetActiveRecursively(true);
			mText.text = "THE GHOST\n";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "THE GHOST\n";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "FANTÔME\n";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "FANTASMA\n";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "GESPENST\n";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "FANTASMA\n";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "유령\n";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "幽灵" + "\n" + " ";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "幽灵" + "\n" + " ";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "幽灵" + "\n" + " ";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "ПРИЗРАК\n";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "FANTASMA\n";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "ゴースト\n";
            mTextMoney.text = "00000";
		}
	}
	
	/// <summary>
	/// Empty override of the ButtonPU member, so calling it has no effect here.
	/// </summary>
	public override void Main () {}
}
