/*
 * Shop button for the magnet power-up. It shows the current upgrade level, the price of the next
 * level and a short description, and starts a purchase when tapped. Start looks up the scroll list
 * and the shared score object by tag, swaps the label font for some languages, and draws English
 * labels from numImanPU and the five powerNCost prices. OnEnable and clickMePU both start the
 * updateState coroutine, which waits until the scroll list's focus is 0 and then redraws the same
 * indicators and price with localized text. clickMePU picks the next level's price and opens
 * either the confirmation menu or the coins menu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Collections;

/// <summary>
/// The magnet entry among the power-up buttons; it overrides OnEnable, Start, clickMePU and
/// updateState from ButtonPU. The level and prices it shows come from the shared score object,
/// which is read again on each redraw.
/// </summary>
[Serializable]
public class BMagnet : ButtonPU
{

    // GUI
    public TextMesh mText;
    /// <summary>
    /// Five-character price label. Every price written here is left-padded with zeros to five
    /// digits, and "00000" is shown once no further level can be bought.
    /// </summary>
    public TextMesh mTextMoney;
    /// <summary>
    /// Level indicators, shown cumulatively: levelN is active when numImanPU is at least N, so with
    /// numImanPU 3 the first three are visible and the last two stay hidden.
    /// </summary>
    public GameObject level1;
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    // score
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// Set to true in Start only when the tagged score object is found.
    /// </summary>
    private bool isGlobalMode;
    /// <summary>
    /// Confirmation menu. clickMePU activates it and passes the price through its menuSure
    /// component when the player has enough coins.
    /// </summary>
    public GameObject sureMenu;
    /// <summary>
    /// Shown instead of sureMenu when totalCoins is below the next price, after which its menuCoins
    /// component is asked for more coins.
    /// </summary>
    public GameObject coinsMenu;
    /// <summary>
    /// Scroll list found by the "scrollT" tag. updateState holds off redrawing while its focus is
    /// not 0, and clickMePU sets focus to 0 when the magnet is already at the top level.
    /// </summary>
    private guiScrollList guiscroll;
    /// <summary>
    /// On first enable Unity calls OnEnable before Start, so the two-frame wait in updateState lets
    /// Start fill guiscroll and globalScoreBRIVOLIO before they are read. Each re-enable queues a
    /// fresh redraw.
    /// </summary>
    public override void OnEnable()
    {
        StartCoroutine(updateState());
    }
    /// <summary>
    /// Fills the cached references and draws English labels once. updateState later redraws them
    /// with localized text, so these strings only show until that first redraw finishes.
    /// </summary>
    protected override void Start()
    {

        // Casts the component found on the tagged object; the lookup assumes such an object exists
        // in the scene when Start runs.
        guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
        isGlobalMode = false;
        // Everything after this if block reads globalScoreBRIVOLIO without a check, so the rest of
        // Start depends on this tagged object being present.
        GameObject globalScoreHolder = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (globalScoreHolder)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)globalScoreHolder.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // if zh-hant ZHT font
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
            {
                // Chinese text (chosen by saved preference or by system language), Japanese,
                // Korean and Russian all get the CKJFont held by the store camera's storeUnlimited
                // component. The font's own material is assigned first, then its shader is
                // replaced and tinted white. The saved preference alone is enough here, so a
                // French device with "language" set to "zh-Hans" also gets this font.
                Shader textShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font myFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = myFont;
                mText.transform.renderer.material = myFont.material;
                mText.transform.renderer.material.shader = textShader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            // The same swap, repeated for each further system language. Only one of these blocks
            // can match a given system language, but the Chinese preference block above can run as
            // well as one of them.
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                Shader textShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font myFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = myFont;
                mText.transform.renderer.material = myFont.material;
                mText.transform.renderer.material.shader = textShader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                Shader textShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font myFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = myFont;
                mText.transform.renderer.material = myFont.material;
                mText.transform.renderer.material.shader = textShader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                Shader textShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font myFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = myFont;
                mText.transform.renderer.material = myFont.material;
                mText.transform.renderer.material.shader = textShader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }


        }

        // Starts with all indicators hidden, so the threshold blocks below only turn on the levels
        // already bought.
        level1.SetActiveRecursively(false);
        level2.SetActiveRecursively(false);
        level3.SetActiveRecursively(false);
        level4.SetActiveRecursively(false);
        level5.SetActiveRecursively(false);
        // Level-0 default: the first price, padded. The checks run in order and each prefix makes
        // the string five long, so no later check fires; for example 250 becomes "00250" and 12000
        // stays "12000". Strings of five or more characters are left as they are.
        string textNumber = globalScoreBRIVOLIO.power1Cost.ToString();
        if (textNumber.Length == 1) textNumber = "0000" + textNumber;
        if (textNumber.Length == 2) textNumber = "000" + textNumber;
        if (textNumber.Length == 3) textNumber = "00" + textNumber;
        if (textNumber.Length == 4) textNumber = "0" + textNumber;
        mTextMoney.text = textNumber;
        // The thresholds are tested one after another rather than as else-ifs, so every block the
        // count passes runs and the last one sets the text and price. With numImanPU 2, levels 1
        // and 2 are shown, the text names 15s, and the label shows power3Cost, the price of the
        // next level.
        if (globalScoreBRIVOLIO.numImanPU > 0)
        {
            level1.SetActiveRecursively(true); mText.text = "UPGRADE THE MAGNET" + "\n" + "Attracts shoes&coins near you";
            textNumber = globalScoreBRIVOLIO.power2Cost.ToString();
            if (textNumber.Length == 1) textNumber = "0000" + textNumber;
            if (textNumber.Length == 2) textNumber = "000" + textNumber;
            if (textNumber.Length == 3) textNumber = "00" + textNumber;
            if (textNumber.Length == 4) textNumber = "0" + textNumber;
            mTextMoney.text = textNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 1)
        {
            level2.SetActiveRecursively(true); mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 15s";
            textNumber = globalScoreBRIVOLIO.power3Cost.ToString();
            if (textNumber.Length == 1) textNumber = "0000" + textNumber;
            if (textNumber.Length == 2) textNumber = "000" + textNumber;
            if (textNumber.Length == 3) textNumber = "00" + textNumber;
            if (textNumber.Length == 4) textNumber = "0" + textNumber;
            mTextMoney.text = textNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 2)
        {
            level3.SetActiveRecursively(true); mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 20s";
            textNumber = globalScoreBRIVOLIO.power4Cost.ToString();
            if (textNumber.Length == 1) textNumber = "0000" + textNumber;
            if (textNumber.Length == 2) textNumber = "000" + textNumber;
            if (textNumber.Length == 3) textNumber = "00" + textNumber;
            if (textNumber.Length == 4) textNumber = "0" + textNumber;
            mTextMoney.text = textNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 3)
        {
            level4.SetActiveRecursively(true); mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 30s";
            textNumber = globalScoreBRIVOLIO.power5Cost.ToString();
            if (textNumber.Length == 1) textNumber = "0000" + textNumber;
            if (textNumber.Length == 2) textNumber = "000" + textNumber;
            if (textNumber.Length == 3) textNumber = "00" + textNumber;
            if (textNumber.Length == 4) textNumber = "0" + textNumber;
            mTextMoney.text = textNumber;
        }
        // At five or more the magnet is at its top level: all indicators are on and the price
        // reads "00000". Unlike updateState, this title keeps a trailing line break.
        if (globalScoreBRIVOLIO.numImanPU > 4)
        {
            level5.SetActiveRecursively(true); mText.text = "THE MAGNET" + "\n";
            mTextMoney.text = "00000";
        }

    }
    /// <summary>
    /// Handles a tap on the button. The price of the next level is chosen from the current count,
    /// then one of three paths runs: at the top level it only resets the scroll focus; with enough
    /// coins it opens the confirmation menu and buys; otherwise it opens the coins menu.
    /// </summary>
    public override void clickMePU()
    {
        // Count 0 maps to power1Cost, up through count 4 to power5Cost; for any other count costo
        // stays 0.
        int costo = 0;
        if (globalScoreBRIVOLIO.numImanPU == 0) costo = globalScoreBRIVOLIO.power1Cost;
        if (globalScoreBRIVOLIO.numImanPU == 1) costo = globalScoreBRIVOLIO.power2Cost;
        if (globalScoreBRIVOLIO.numImanPU == 2) costo = globalScoreBRIVOLIO.power3Cost;
        if (globalScoreBRIVOLIO.numImanPU == 3) costo = globalScoreBRIVOLIO.power4Cost;
        if (globalScoreBRIVOLIO.numImanPU == 4) costo = globalScoreBRIVOLIO.power5Cost;
        // Checked before the coin test, so a maxed magnet never reaches either menu. Setting focus
        // to 0 also lets any waiting updateState continue.
        if (globalScoreBRIVOLIO.numImanPU >= 5)
            guiscroll.focus = 0;
        else if (globalScoreBRIVOLIO.totalCoins >= costo)
        {
            // One analytics event per level being bought, named after that level. The count is
            // read before purchase, so buying from count 2 logs the Lvl3 event.
            if (globalScoreBRIVOLIO.numImanPU == 0) FlurryAndroid.logEvent("B_Magnet_Lvl1_withCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 1) FlurryAndroid.logEvent("B_Magnet_Lvl2_withCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 2) FlurryAndroid.logEvent("B_Magnet_Lvl3_withCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 3) FlurryAndroid.logEvent("B_Magnet_Lvl4_withCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 4) FlurryAndroid.logEvent("B_Magnet_Lvl5_withCoins", false);
            // call sure menu
            sureMenu.SetActiveRecursively(true);
            // The menu object is activated before its menuSure component is fetched. If the
            // component is missing, nothing is bought and no redraw is started here.
            menuSure mp = (menuSure)sureMenu.GetComponent(typeof(menuSure));
            if (mp)
            {
                // Tells the confirmation menu which item and price this purchase is for before
                // purchase is called.
                mp.imanPU = true;
                mp.cost = costo;
                mp.purchase();
                // Redraw after the purchase. updateState waits at least two frames and then for
                // focus 0, so the labels reflect numImanPU as it stands at that point rather than
                // at the click.
                StartCoroutine(updateState());
            }
        }
        else
        {
            // Same per-level naming as above, with the "withOutCoins" suffix for taps the player
            // cannot afford.
            if (globalScoreBRIVOLIO.numImanPU == 0) FlurryAndroid.logEvent("B_Magnet_Lvl1_withOutCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 1) FlurryAndroid.logEvent("B_Magnet_Lvl2_withOutCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 2) FlurryAndroid.logEvent("B_Magnet_Lvl3_withOutCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 3) FlurryAndroid.logEvent("B_Magnet_Lvl4_withOutCoins", false);
            if (globalScoreBRIVOLIO.numImanPU == 4) FlurryAndroid.logEvent("B_Magnet_Lvl5_withOutCoins", false);
            coinsMenu.SetActiveRecursively(true);
            menuCoins mc = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
            // moreCoins is only called when the menuCoins component is found; the menu object is
            // shown either way.
            if (mc) mc.moreCoins();
        }
    }

    /// <summary>
    /// Redraws the indicators, the localized two-line description and the padded price. It follows
    /// the same threshold scheme as Start: the blocks run in order and the last one the count
    /// passes sets the text and price.
    /// </summary>
    public override IEnumerator updateState()
    {
        // Two frames of delay, so a redraw started from OnEnable on first enable runs after Start
        // has assigned the references read below.
        yield return null;
        yield return null;

        // Polls once per frame. While the scroll list's focus is not 0 nothing is redrawn, so a
        // redraw requested during scrolling happens once focus returns to 0.
        while (guiscroll.focus != 0)
        {
            yield return null;
        }
        // Hides all five first, so only the levels passing the thresholds below end up visible,
        // whatever was shown before.
        level1.SetActiveRecursively(false);
        level2.SetActiveRecursively(false);
        level3.SetActiveRecursively(false);
        level4.SetActiveRecursively(false);
        level5.SetActiveRecursively(false);
        // English is written first as the fallback for any system language not listed. The checks
        // are not exclusive and later ones win: a saved "zh-Hant" or "zh-Hans" preference
        // overrides the system languages tested before it, so a French device with "zh-Hans" saved
        // shows Chinese. A Russian, Portuguese or Japanese device with the same preference still
        // shows its own language, because those checks come after.
        mText.text = "PURCHASE THE MAGNET" + "\n" + "Attracts coins near you";
        if (Application.systemLanguage == SystemLanguage.English) mText.text = "PURCHASE THE MAGNET" + "\n" + "Attracts coins near you";
        if (Application.systemLanguage == SystemLanguage.French) mText.text = "ACHETER L'AIMANT" + "\n" + "Attire les pièces vers toi";
        if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "COMPRA EL IMAN" + "\n" + "Atrae monedas cercanas a tí";
        if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET KAUFEN" + "\n" + "Zieht Münzen zu dir heran.";
        if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "ACQUISTA CALAMITA" + "\n" + "Attrae gli oggetti vicino a te";
        if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석 구매" + "\n" + "동전을 내쪽으로 끌어옵니다";
        if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "购买磁铁" + "\n" + "用来吸住附近的硬币";
        if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "购买磁铁" + "\n" + "用来吸住附近的硬币";
        if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "购买磁铁" + "\n" + "用来吸住附近的硬币";
        if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "КУПИТЬ МАГНИТ" + "\n" + "Притягивает монеты \nрядом с вами";
        if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "COMPRE O ÍMÃ" + "\n" + "Atraia as moedas próximas a você";
        if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネットを購入" + "\n" + "コインを自分の\n近くに引き付けます";

        // Level-0 price, padded to five digits the same way as in Start.
        string mTextNumber = globalScoreBRIVOLIO.power1Cost.ToString();
        if (mTextNumber.Length == 1) mTextNumber = "0000" + mTextNumber;
        if (mTextNumber.Length == 2) mTextNumber = "000" + mTextNumber;
        if (mTextNumber.Length == 3) mTextNumber = "00" + mTextNumber;
        if (mTextNumber.Length == 4) mTextNumber = "0" + mTextNumber;
        mTextMoney.text = mTextNumber;
        // Each threshold block sets the indicator, the English fallback, the localized override in
        // the same language order as above, and the price of the following level; with numImanPU 1
        // the label shows power2Cost.
        if (globalScoreBRIVOLIO.numImanPU > 0)
        {
            level1.SetActiveRecursively(true);
            mText.text = "UPGRADE THE MAGNET" + "\n" + "Attracts shoes&coins near you";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE MAGNET" + "\n" + "Attracts shoes&coins near you";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "AMÉLIORER L'AIMANT" + "\n" + "Attire les chaussures et les pièces \nvers toi";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "MEJORA EL IMAN" + "\n" + "Atrae monedas y zapatillas \ncercanas a tí";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET AKTUALISIEREN" + "\n" + "Zieht Schuhe und Münzen zu dir\nheran.";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "AGGIORNA CALAMITA" + "\n" + "Attrae scarpe e monete vicino a te";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석 업그레이드" + "\n" + "신발과 동전을 내쪽으로 \n끌어옵니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "升级磁铁" + "\n" + "用来吸住附近的鞋子和硬币";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "升级磁铁" + "\n" + "用来吸住附近的鞋子和硬币";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "升级磁铁" + "\n" + "用来吸住附近的鞋子和硬币";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ МАГНИТ" + "\n" + "Притягивает ботинки и \nмонеты рядом с вами";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORE O ÍMÃ" + "\n" + "Atraia os sapatos e as moedas \npróximas a você";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネットをアップグレード" + "\n" + "シューズとコインを自分の\n近くに引き付けます";
            mTextNumber = globalScoreBRIVOLIO.power2Cost.ToString();
            if (mTextNumber.Length == 1) mTextNumber = "0000" + mTextNumber;
            if (mTextNumber.Length == 2) mTextNumber = "000" + mTextNumber;
            if (mTextNumber.Length == 3) mTextNumber = "00" + mTextNumber;
            if (mTextNumber.Length == 4) mTextNumber = "0" + mTextNumber;
            mTextMoney.text = mTextNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 1)
        {
            level2.SetActiveRecursively(true);
            mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 15s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 15s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "AMÉLIORER L'AIMANT" + "\n" + "Augmente la durée active à 15s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "MEJORA EL IMAN" + "\n" + "Aumenta el tiempo hasta 15s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET AKTUALISIEREN" + "\n" + "Erhöht die aktive Zeit auf 15s";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "AGGIORNA CALAMITA" + "\n" + "Aumenta la durata attiva a 15s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석 업그레이드" + "\n" + "액티브 타임을 15초 연장합니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "升级磁铁" + "\n" + "将有效时间延长至 15 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 15 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 15 秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ МАГНИТ" + "\n" + "Увеличивает время действия \nдо 15 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORE O ÍMÃ" + "\n" + "Aumente o tempo ativo para 15s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネットをアップグレード" + "\n" + "有効期間が15秒増えます";
            // power3Cost is the price clickMePU charges at count 2, so the label always matches
            // what the next tap would cost.
            mTextNumber = globalScoreBRIVOLIO.power3Cost.ToString();
            if (mTextNumber.Length == 1) mTextNumber = "0000" + mTextNumber;
            if (mTextNumber.Length == 2) mTextNumber = "000" + mTextNumber;
            if (mTextNumber.Length == 3) mTextNumber = "00" + mTextNumber;
            if (mTextNumber.Length == 4) mTextNumber = "0" + mTextNumber;
            mTextMoney.text = mTextNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 2)
        {
            level3.SetActiveRecursively(true);
            mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 20s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 20s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "AMÉLIORER L'AIMANT" + "\n" + "Augmente la durée active à 20s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "MEJORA EL IMAN" + "\n" + "Aumenta el tiempo hasta 20s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET AKTUALISIEREN" + "\n" + "Erhöht die aktive Zeit auf 20s";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "AGGIORNA CALAMITA" + "\n" + "Aumenta la durata attiva a 20s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석 업그레이드" + "\n" + "액티브 타임을 20초 연장합니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "升级磁铁" + "\n" + "将有效时间延长至 20 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 20 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 20 秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ МАГНИТ" + "\n" + "Увеличивает время действия \nдо 20 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORE O ÍMÃ" + "\n" + "Aumente o tempo ativo para 20s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネットをアップグレード" + "\n" + "有効期間が20秒増えます";
            mTextNumber = globalScoreBRIVOLIO.power4Cost.ToString();
            if (mTextNumber.Length == 1) mTextNumber = "0000" + mTextNumber;
            if (mTextNumber.Length == 2) mTextNumber = "000" + mTextNumber;
            if (mTextNumber.Length == 3) mTextNumber = "00" + mTextNumber;
            if (mTextNumber.Length == 4) mTextNumber = "0" + mTextNumber;
            mTextMoney.text = mTextNumber;
        }
        if (globalScoreBRIVOLIO.numImanPU > 3)
        {
            level4.SetActiveRecursively(true);
            mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 30s";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "UPGRADE THE MAGNET" + "\n" + "Increase the active time to 30s";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "AMÉLIORER L'AIMANT" + "\n" + "Augmente la durée active à 30s";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "MEJORA EL IMAN" + "\n" + "Aumenta el tiempo hasta 30s";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET AKTUALISIEREN" + "\n" + "Erhöht die aktive Zeit auf 30s";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "AGGIORNA CALAMITA" + "\n" + "Aumenta la durata attiva a 30s";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석 업그레이드" + "\n" + "액티브 타임을 30초 연장합니다";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "升级磁铁" + "\n" + "将有效时间延长至 30 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 30 秒";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "升级磁铁" + "\n" + "将有效时间延长至 30 秒";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "УЛУЧШИТЬ МАГНИТ" + "\n" + "Увеличивает время действия \nдо 30 с";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "MELHORE O ÍMÃ" + "\n" + "Aumente o tempo ativo para 30s";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネットをアップグレード" + "\n" + "有効期間が30秒増えます";
            mTextNumber = globalScoreBRIVOLIO.power5Cost.ToString();
            if (mTextNumber.Length == 1) mTextNumber = "0000" + mTextNumber;
            if (mTextNumber.Length == 2) mTextNumber = "000" + mTextNumber;
            if (mTextNumber.Length == 3) mTextNumber = "00" + mTextNumber;
            if (mTextNumber.Length == 4) mTextNumber = "0" + mTextNumber;
            mTextMoney.text = mTextNumber;
        }
        // At five or more, all five indicators are shown, the title has no description line, and
        // the price reads "00000", since clickMePU buys nothing at this count.
        if (globalScoreBRIVOLIO.numImanPU > 4)
        {
            level5.SetActiveRecursively(true);
            mText.text = "THE MAGNET";
            if (Application.systemLanguage == SystemLanguage.English) mText.text = "THE MAGNET";
            if (Application.systemLanguage == SystemLanguage.French) mText.text = "L'AIMANT";
            if (Application.systemLanguage == SystemLanguage.Spanish) mText.text = "IMAN";
            if (Application.systemLanguage == SystemLanguage.German) mText.text = "MAGNET";
            if (Application.systemLanguage == SystemLanguage.Italian) mText.text = "CALAMITA";
            if (Application.systemLanguage == SystemLanguage.Korean) mText.text = "자석";
            if (Application.systemLanguage == SystemLanguage.Chinese) mText.text = "磁铁";
            if (PlayerPrefs.GetString("language") == "zh-Hant") mText.text = "磁铁";
            if (PlayerPrefs.GetString("language") == "zh-Hans") mText.text = "磁铁";
            if (Application.systemLanguage == SystemLanguage.Russian) mText.text = "МАГНИТ";
            if (Application.systemLanguage == SystemLanguage.Portuguese) mText.text = "O ÍMÃ";
            if (Application.systemLanguage == SystemLanguage.Japanese) mText.text = "マグネット";
            mTextMoney.text = "00000";
        }
    }
}
