/*
 * Runs a shop button for a boost that has five levels. It shows which level icons are lit, a
 * description line and the price of the next level. When clicked, it either passes the purchase to
 * a confirmation menu or opens a coins menu. Start finds the shared score object and the scroll
 * list, may swap in a different font, and draws an English view. updateState draws the same view
 * with localized text once the scroll list's focus is back at 0. Both map the score object's
 * numTurboPU to power1Cost through power5Cost in the same way clickMePU does when it charges, and
 * clickMePU restarts updateState after a purchase so the view follows the new level.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class BBoost : ButtonPU
{
    /// <summary>
    /// Two-line label: a heading, a newline, then a detail line. For the top level the detail line
    /// is empty.
    /// </summary>
    public TextMesh mText;
    /// <summary>
    /// Price label. It always holds at least five characters, because shorter prices are
    /// left-padded with zeros.
    /// </summary>
    public TextMesh mTextMoney;
    /// <summary>
    /// level1 to level5 are the per-level indicators. Every redraw switches all five off, then
    /// switches on one more for each level reached, so at most numTurboPU of them end up active.
    /// </summary>
    public GameObject level1;
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    /// <summary>
    /// Shared score component that holds numTurboPU, totalCoins and the five power costs. It is
    /// assigned in Start only when an object tagged ScoreGlobalBRIVOLIO exists.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// Set to true in Start when the tagged score object is found, and false otherwise.
    /// </summary>
    private bool isGlobalMode;
    /// <summary>
    /// Confirmation menu that is activated and given the cost when the player has enough coins.
    /// </summary>
    public GameObject sureMenu;
    /// <summary>
    /// Menu that is activated and told to offer more coins when the player cannot afford the next
    /// level.
    /// </summary>
    public GameObject coinsMenu;
    /// <summary>
    /// Scroll list found by the scrollT tag. Its focus value gates updateState, and clickMePU
    /// resets it at the top level.
    /// </summary>
    private guiScrollList guiscroll;
    public BBoost()
    {
    }

    /// <summary>
    /// Each time the button is enabled, a redraw is queued instead of drawing immediately, because
    /// the redraw has to wait for the scroll list.
    /// </summary>
    public override void OnEnable()
    {
        // Unity calls OnEnable before Start on the first activation, so this coroutine can begin
        // before guiscroll and globalScoreBRIVOLIO are assigned. The frame waits inside
        // updateState give Start the chance to run first.
        StartCoroutine(updateState());
    }

    /// <summary>
    /// Finds scene objects, may swap the description font, then draws the level display once with
    /// English text. A later updateState run replaces that text with the localized version.
    /// </summary>
    protected override void Start()
    {
        // Fetches the scroll list by tag. If no object carries the scrollT tag, the GetComponent
        // call has nothing to act on.
        this.guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
        this.isGlobalMode = false;
        GameObject scoreObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // Every line after this block reads globalScoreBRIVOLIO, so the scene has to contain the
        // ScoreGlobalBRIVOLIO-tagged object for the rest of Start to work.
        if (((UnityEngine.Object)scoreObject))
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)scoreObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // For a stored zh-Hant or zh-Hans language setting, or a Chinese system language, the
            // description uses the CKJFont taken from the storeUnlimited component. Its material
            // is replaced, given the shader found by name and tinted white so the glyphs render
            // with that font.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
            {
                Shader fontShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ckjFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = ckjFont;
                this.mText.transform.renderer.material = ckjFont.material;
                this.mText.transform.renderer.material.shader = fontShader;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            // The Japanese, Korean and Russian checks below repeat the same font swap. The blocks
            // are independent, so when more than one condition matches, the swap simply runs again
            // with the same values.
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                Shader fontShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ckjFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = ckjFont;
                this.mText.transform.renderer.material = ckjFont.material;
                this.mText.transform.renderer.material.shader = fontShader;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                Shader fontShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ckjFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = ckjFont;
                this.mText.transform.renderer.material = ckjFont.material;
                this.mText.transform.renderer.material.shader = fontShader;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                Shader fontShader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font ckjFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = ckjFont;
                this.mText.transform.renderer.material = ckjFont.material;
                this.mText.transform.renderer.material.shader = fontShader;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
        }
        // All indicators start off so that the threshold checks below only ever switch them on.
        this.level1.SetActiveRecursively(false);
        this.level2.SetActiveRecursively(false);
        this.level3.SetActiveRecursively(false);
        this.level4.SetActiveRecursively(false);
        this.level5.SetActiveRecursively(false);
        // Defaults to the first-purchase view, shown when numTurboPU is 0. Each threshold block
        // below that passes overwrites both labels, so the last passing block decides what is
        // shown.
        this.mText.text = "PURCHASE THE BOOST\n350m speed Up without crashing";
        // Left-pads the price to five characters. At most one of the four checks can fire, because
        // each one brings the string to length 5. For example, a cost of 75 has length 2 and
        // becomes "00075". Costs with five or more digits are left as they are.
        string price1 = ((globalScoreBRIVOLIO.power1Cost).ToString());
        if (price1.Length == 1)
        {
            price1 = "0000" + price1;
        }
        if (price1.Length == 2)
        {
            price1 = "000" + price1;
        }
        if (price1.Length == 3)
        {
            price1 = "00" + price1;
        }
        if (price1.Length == 4)
        {
            price1 = "0" + price1;
        }
        this.mTextMoney.text = price1;
        // Each threshold n lights indicator n+1 and shows the price of the level after it. For
        // example, with numTurboPU = 2 the blocks for >0 and >1 pass, level1 and level2 light up,
        // the text ends on the 700m line and the price is power3Cost, which is exactly what
        // clickMePU charges at 2.
        if (this.globalScoreBRIVOLIO.numTurboPU > 0)
        {
            this.level1.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n530m Speed up";
            string price2 = ((globalScoreBRIVOLIO.power2Cost).ToString());
            if (price2.Length == 1)
            {
                price2 = "0000" + price2;
            }
            if (price2.Length == 2)
            {
                price2 = "000" + price2;
            }
            if (price2.Length == 3)
            {
                price2 = "00" + price2;
            }
            if (price2.Length == 4)
            {
                price2 = "0" + price2;
            }
            this.mTextMoney.text = price2;
        }
        // The second threshold repeats the pattern: level2 lights up and the price moves on to
        // power3Cost.
        if (this.globalScoreBRIVOLIO.numTurboPU > 1)
        {
            this.level2.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n700m Speed up";
            string price3 = ((globalScoreBRIVOLIO.power3Cost).ToString());
            if (price3.Length == 1)
            {
                price3 = "0000" + price3;
            }
            if (price3.Length == 2)
            {
                price3 = "000" + price3;
            }
            if (price3.Length == 3)
            {
                price3 = "00" + price3;
            }
            if (price3.Length == 4)
            {
                price3 = "0" + price3;
            }
            this.mTextMoney.text = price3;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU > 2)
        {
            this.level3.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n1050m Speed up";
            string price4 = ((globalScoreBRIVOLIO.power4Cost).ToString());
            if (price4.Length == 1)
            {
                price4 = "0000" + price4;
            }
            if (price4.Length == 2)
            {
                price4 = "000" + price4;
            }
            if (price4.Length == 3)
            {
                price4 = "00" + price4;
            }
            if (price4.Length == 4)
            {
                price4 = "0" + price4;
            }
            this.mTextMoney.text = price4;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU > 3)
        {
            this.level4.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n1500m Speed up";
            string price5 = ((globalScoreBRIVOLIO.power5Cost).ToString());
            if (price5.Length == 1)
            {
                price5 = "0000" + price5;
            }
            if (price5.Length == 2)
            {
                price5 = "000" + price5;
            }
            if (price5.Length == 3)
            {
                price5 = "00" + price5;
            }
            if (price5.Length == 4)
            {
                price5 = "0" + price5;
            }
            this.mTextMoney.text = price5;
        }
        // At 5 or above every indicator is lit, only the heading is shown and the price reads
        // "00000", because no further level can be bought.
        if (this.globalScoreBRIVOLIO.numTurboPU > 4)
        {
            this.level5.SetActiveRecursively(true);
            this.mText.text = "THE BOOST\n";
            this.mTextMoney.text = "00000";
        }
    }

    /// <summary>
    /// Handles a press on the button. It works out the cost of the next level from numTurboPU, then
    /// branches three ways: the top level is reached, the player can afford it, or the player
    /// cannot. Each level is logged with its own event name.
    /// </summary>
    public override void clickMePU()
    {
        // Only values 0 to 4 select a cost. Any other value leaves boostPrecio at 0.
        int boostPrecio = 0;
        if (this.globalScoreBRIVOLIO.numTurboPU == 0)
        {
            boostPrecio = this.globalScoreBRIVOLIO.power1Cost;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU == 1)
        {
            boostPrecio = this.globalScoreBRIVOLIO.power2Cost;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU == 2)
        {
            boostPrecio = this.globalScoreBRIVOLIO.power3Cost;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU == 3)
        {
            boostPrecio = this.globalScoreBRIVOLIO.power4Cost;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU == 4)
        {
            boostPrecio = this.globalScoreBRIVOLIO.power5Cost;
        }
        // Once five levels are owned, nothing is sold. The only action is to reset the scroll
        // list's focus to 0.
        if (this.globalScoreBRIVOLIO.numTurboPU >= 5)
        {
            this.guiscroll.focus = 0;
        }
        else
        {
            // Affordability compares totalCoins with the cost chosen above. The comparison is
            // inclusive, so having exactly the price counts as enough.
            if (this.globalScoreBRIVOLIO.totalCoins >= boostPrecio)
            {
                this.sureMenu.SetActiveRecursively(true);
                if (this.globalScoreBRIVOLIO.numTurboPU == 0)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl1_withCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 1)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl2_withCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 2)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl3_withCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 3)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl4_withCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 4)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl5_withCoins", false);
                }
                // The confirmation menu is activated before its component is fetched. The fields
                // are set only when a menuSure component is actually attached.
                menuSure sure = (menuSure)this.sureMenu.GetComponent(typeof(menuSure));
                if (((UnityEngine.Object)sure))
                {
                    sure.boostPU = true;
                    sure.cost = boostPrecio;
                    // boostPU and cost are set before purchase() is called, so the menu acts on
                    // this item and this price.
                    sure.purchase();
                    // Restarts the redraw so the labels and indicators follow whatever numTurboPU
                    // holds after the purchase. Because of the frame waits, the redraw does not
                    // happen in this frame.
                    StartCoroutine(updateState());
                }
            }
            else
            {
                // Cannot afford: the event is logged under a withOutCoins name for the current
                // level, and then the coins menu takes over.
                if (this.globalScoreBRIVOLIO.numTurboPU == 0)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl1_withOutCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 1)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl2_withOutCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 2)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl3_withOutCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 3)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl4_withOutCoins", false);
                }
                if (this.globalScoreBRIVOLIO.numTurboPU == 4)
                {
                    FlurryAndroid.logEvent("B_Boost_Lvl5_withOutCoins", false);
                }
                // The coins menu is activated first. moreCoins is called only when a menuCoins
                // component is present.
                this.coinsMenu.SetActiveRecursively(true);
                menuCoins menu2 = (menuCoins)this.coinsMenu.GetComponent(typeof(menuCoins));
                if (((UnityEngine.Object)menu2))
                {
                    menu2.moreCoins();
                }
            }
        }
    }

    /// <summary>
    /// A coroutine that redraws the same display Start builds, with localized text added. The
    /// redraw is deferred until the scroll list's focus equals 0.
    /// </summary>
    public override System.Collections.IEnumerator updateState()
    {
        // Two frame waits pass before guiscroll or globalScoreBRIVOLIO is read, giving Start time
        // to assign them when the coroutine came from the first OnEnable.
        yield return null;
        yield return null;
        // Polls once per frame. The redraw only happens after focus reaches 0, and if focus never
        // does, the coroutine keeps waiting for as long as it runs.
        while (this.guiscroll.focus != 0)
        {
            yield return null;
        }
        // Resetting every indicator lets a redraw after a purchase start clean. The threshold
        // blocks then switch the correct ones back on.
        this.level1.SetActiveRecursively(false);
        this.level2.SetActiveRecursively(false);
        this.level3.SetActiveRecursively(false);
        this.level4.SetActiveRecursively(false);
        this.level5.SetActiveRecursively(false);
        // English is the fallback. Each matching language check afterwards overwrites it, so a
        // later check wins over an earlier one.
        this.mText.text = "PURCHASE THE BOOST\n350m speed Up without crashing";
        // The stored zh-Hant and zh-Hans settings are checked after the Chinese system language
        // but before Russian, Portuguese and Japanese. A device with one of those three system
        // languages therefore keeps that text even when a Chinese setting is stored.
        if (Application.systemLanguage == SystemLanguage.English)
        {
            this.mText.text = "PURCHASE THE BOOST\n350m speed Up without crashing";
        }
        if (Application.systemLanguage == SystemLanguage.French)
        {
            this.mText.text = "ACHETER UN ACCÉLÉRATEUR\nAccélère sur 350m sans t\'écraser";
        }
        if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("COMPRA EL TURBO", "\n"), "350m más rápido sin chocarte");
        }
        if (Application.systemLanguage == SystemLanguage.German)
        {
            this.mText.text = "BOOST KAUFEN\nBeschleunigt über 350m ohne \nZusammenstoß.";
        }
        if (Application.systemLanguage == SystemLanguage.Italian)
        {
            this.mText.text = "ACQUISTA ACCELERATORE\nAccelera per 350m senza incidenti";
        }
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            this.mText.text = "부스트 구매\n350미터까지 충돌하지 않고 \n속도를 낼 수 있습니다";
        }
        if (Application.systemLanguage == SystemLanguage.Chinese)
        {
            this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买加速器", "\n"), "速度最大提升至 350 米且能避免撞倒");
        }
        // The stored language settings compare against exact strings. Any other stored value
        // leaves the system-language choice in place.
        if (PlayerPrefs.GetString("language") == "zh-Hant")
        {
            this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买加速器", "\n"), "速度最大提升至 350 米且能避免撞倒");
        }
        if (PlayerPrefs.GetString("language") == "zh-Hans")
        {
            this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("购买加速器", "\n"), "速度最大提升至 350 米且能避免撞倒");
        }
        // The Russian, Portuguese and Japanese checks follow the same overwrite order and can
        // override the stored Chinese setting.
        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            this.mText.text = "КУПИТЬ БОТИНКИ\nУскорение на 350 метров \nбез падения";
        }
        if (Application.systemLanguage == SystemLanguage.Portuguese)
        {
            this.mText.text = "COMPRAR TURBO\nAumente sua velocidade para \n350 metros sem colidir";
        }
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            this.mText.text = "ブーストを購入\n墜落せずに350メートルの間\nスピードアップ";
        }
        // Same five-character zero padding as in Start, applied here to the first-level price.
        string text1 = ((globalScoreBRIVOLIO.power1Cost).ToString());
        if (text1.Length == 1)
        {
            text1 = "0000" + text1;
        }
        if (text1.Length == 2)
        {
            text1 = "000" + text1;
        }
        if (text1.Length == 3)
        {
            text1 = "00" + text1;
        }
        if (text1.Length == 4)
        {
            text1 = "0" + text1;
        }
        mTextMoney.text = text1;
        // Each threshold block below repeats Start's indicator and price logic, with the same
        // per-language overwrite sequence for its own distance line.
        if (this.globalScoreBRIVOLIO.numTurboPU > 0)
        {
            this.level1.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n530m Speed up";
            if (Application.systemLanguage == SystemLanguage.English)
            {
                this.mText.text = "UPGRADE THE BOOST\n530m Speed up";
            }
            if (Application.systemLanguage == SystemLanguage.French)
            {
                this.mText.text = "AMÉLIORER L\'ACCÉLÉRATEUR\nAccélère sur 530m";
            }
            if (Application.systemLanguage == SystemLanguage.Spanish)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA EL TURBO", "\n"), "530m más rápido");
            }
            if (Application.systemLanguage == SystemLanguage.German)
            {
                this.mText.text = "BOOST AKTUALISIEREN\nBeschleunigt über 530m";
            }
            if (Application.systemLanguage == SystemLanguage.Italian)
            {
                this.mText.text = "AGGIORNA ACCELERATORE\nAccelera per 530m";
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                this.mText.text = "부스트 업그레이드\n530미터까지 속도\n를 낼 수 있습니다";
            }
            if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 530 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hant")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 530 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hans")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 530 米");
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                this.mText.text = "УЛУЧШИТЬ БОТИНКИ\nУскорение дополнительно \nна 530 метров";
            }
            if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                this.mText.text = "MELHORAR O TURBO\nAumente sua velocidade \npor 530 metros";
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                this.mText.text = "ブーストをアップグレード\n530メートルの間\nスピードアップ";
            }
            string text2 = ((globalScoreBRIVOLIO.power2Cost).ToString());
            if (text2.Length == 1)
            {
                text2 = "0000" + text2;
            }
            if (text2.Length == 2)
            {
                text2 = "000" + text2;
            }
            if (text2.Length == 3)
            {
                text2 = "00" + text2;
            }
            if (text2.Length == 4)
            {
                text2 = "0" + text2;
            }
            mTextMoney.text = text2;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU > 1)
        {
            this.level2.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n700m Speed up";
            this.mText.text = "UPGRADE THE BOOST\n700m Speed up";
            if (Application.systemLanguage == SystemLanguage.English)
            {
                this.mText.text = "UPGRADE THE BOOST\n700m Speed up";
            }
            if (Application.systemLanguage == SystemLanguage.French)
            {
                this.mText.text = "AMÉLIORER L\'ACCÉLÉRATEUR\nAccélère sur 700m";
            }
            if (Application.systemLanguage == SystemLanguage.Spanish)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA EL TURBO", "\n"), "700m más rápido");
            }
            if (Application.systemLanguage == SystemLanguage.German)
            {
                this.mText.text = "BOOST AKTUALISIEREN\nBeschleunigt über 700m";
            }
            if (Application.systemLanguage == SystemLanguage.Italian)
            {
                this.mText.text = "AGGIORNA ACCELERATORE\nAccelera per 700m";
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                this.mText.text = "부스트 업그레이드\n700미터까지 속도\n를 낼 수 있습니다";
            }
            if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 700 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hant")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 700 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hans")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 700 米");
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                this.mText.text = "УЛУЧШИТЬ БОТИНКИ\nУскорение дополнительно \nна 700 метров";
            }
            if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                this.mText.text = "MELHORAR O TURBO\nAumente sua velocidade \npor 700 metros";
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                this.mText.text = "ブーストをアップグレード\n700メートルの間\nスピードアップ";
            }
            string text3 = ((globalScoreBRIVOLIO.power3Cost).ToString());
            if (text3.Length == 1)
            {
                text3 = "0000" + text3;
            }
            if (text3.Length == 2)
            {
                text3 = "000" + text3;
            }
            if (text3.Length == 3)
            {
                text3 = "00" + text3;
            }
            if (text3.Length == 4)
            {
                text3 = "0" + text3;
            }
            mTextMoney.text = text3;
        }
        if (this.globalScoreBRIVOLIO.numTurboPU > 2)
        {
            this.level3.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n1050m Speed up";
            this.mText.text = "UPGRADE THE BOOST\n1050m Speed up";
            if (Application.systemLanguage == SystemLanguage.English)
            {
                this.mText.text = "UPGRADE THE BOOST\n1050m Speed up";
            }
            if (Application.systemLanguage == SystemLanguage.French)
            {
                this.mText.text = "AMÉLIORER L\'ACCÉLÉRATEUR\nAccélère sur 1050m";
            }
            if (Application.systemLanguage == SystemLanguage.Spanish)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA EL TURBO", "\n"), "1050m más rápido");
            }
            if (Application.systemLanguage == SystemLanguage.German)
            {
                this.mText.text = "BOOST AKTUALISIEREN\nBeschleunigt über 1050m";
            }
            if (Application.systemLanguage == SystemLanguage.Italian)
            {
                this.mText.text = "AGGIORNA ACCELERATORE\nAccelera per 1050m";
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                this.mText.text = "부스트 업그레이드\n1050미터까지 속도\n를 낼 수 있습니다";
            }
            if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1050 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hant")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1050 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hans")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1050 米");
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                this.mText.text = "УЛУЧШИТЬ БОТИНКИ\nУскорение дополнительно \nна 1050 метров";
            }
            if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                this.mText.text = "MELHORAR O TURBO\nAumente sua velocidade \npor 1050 metros";
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                this.mText.text = "ブーストをアップグレード\n1050メートルの間\nスピードアップ";
            }
            string text4 = ((globalScoreBRIVOLIO.power4Cost).ToString());
            if (text4.Length == 1)
            {
                text4 = "0000" + text4;
            }
            if (text4.Length == 2)
            {
                text4 = "000" + text4;
            }
            if (text4.Length == 3)
            {
                text4 = "00" + text4;
            }
            if (text4.Length == 4)
            {
                text4 = "0" + text4;
            }
            mTextMoney.text = text4;
        }
        // Inside this block, the first six languages sit in an else-if chain while the later ones
        // are separate ifs. Since systemLanguage holds one value, at most one of the chained
        // branches can match, so the result is the same as in the other blocks.
        if (this.globalScoreBRIVOLIO.numTurboPU > 3)
        {
            this.level4.SetActiveRecursively(true);
            this.mText.text = "UPGRADE THE BOOST\n1500m Speed up";
            this.mText.text = "UPGRADE THE BOOST\n1500m Speed up";
            if (Application.systemLanguage == SystemLanguage.English)
            {
                this.mText.text = "UPGRADE THE BOOST\n1500m Speed up";
            }
            else
            {
                if (Application.systemLanguage == SystemLanguage.French)
                {
                    this.mText.text = "AMÉLIORER L\'ACCÉLÉRATEUR\nAccélère sur 1500m";
                }
                else
                {
                    if (Application.systemLanguage == SystemLanguage.Spanish)
                    {
                        this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("MEJORA EL TURBO", "\n"), "1500m más rápido");
                    }
                    else
                    {
                        if (Application.systemLanguage == SystemLanguage.German)
                        {
                            this.mText.text = "BOOST AKTUALISIEREN\nBeschleunigt über 1500m";
                        }
                        else
                        {
                            if (Application.systemLanguage == SystemLanguage.Italian)
                            {
                                this.mText.text = "AGGIORNA ACCELERATORE\nAccelera per 1500m";
                            }
                            else
                            {
                                if (Application.systemLanguage == SystemLanguage.Korean)
                                {
                                    this.mText.text = "부스트 업그레이드\n1500미터까지 속도\n를 낼 수 있습니다";
                                }
                            }
                        }
                    }
                }
            }
            if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1500 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hant")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1500 米");
            }
            if (PlayerPrefs.GetString("language") == "zh-Hans")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("升级加速器", "\n"), "速度最大提升至 1500 米");
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                this.mText.text = "УЛУЧШИТЬ БОТИНКИ\nУскорение дополнительно \nна 1500 метров";
            }
            if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                this.mText.text = "MELHORAR O TURBO\nAumente sua velocidade \npor 1500 metros";
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                this.mText.text = "ブーストをアップグレード\n1500メートルの間\nスピードアップ";
            }
            string text5 = ((globalScoreBRIVOLIO.power5Cost).ToString());
            if (text5.Length == 1)
            {
                text5 = "0000" + text5;
            }
            if (text5.Length == 2)
            {
                text5 = "000" + text5;
            }
            if (text5.Length == 3)
            {
                text5 = "00" + text5;
            }
            if (text5.Length == 4)
            {
                text5 = "0" + text5;
            }
            mTextMoney.text = text5;
        }
        // Top level: all five indicators are lit, only a localized heading is kept, and the price
        // is fixed.
        if (this.globalScoreBRIVOLIO.numTurboPU > 4)
        {
            this.level5.SetActiveRecursively(true);
            this.mText.text = "THE BOOST\n";
            this.mText.text = "THE BOOST\n";
            if (Application.systemLanguage == SystemLanguage.English)
            {
                this.mText.text = "THE BOOST\n";
            }
            if (Application.systemLanguage == SystemLanguage.French)
            {
                this.mText.text = "ACCÉLÉRATEUR\n";
            }
            if (Application.systemLanguage == SystemLanguage.Spanish)
            {
                this.mText.text = "EL TURBO\n";
            }
            if (Application.systemLanguage == SystemLanguage.German)
            {
                this.mText.text = "BOOST\n";
            }
            if (Application.systemLanguage == SystemLanguage.Italian)
            {
                this.mText.text = "ACCELERATORE\n";
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                this.mText.text = "부스트\n";
            }
            if (Application.systemLanguage == SystemLanguage.Chinese)
            {
                // In these Chinese branches the detail part is string.Empty, which leaves the
                // heading followed by a newline, matching the other languages.
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("加速器", "\n"), string.Empty);
            }
            if (PlayerPrefs.GetString("language") == "zh-Hant")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("加速器", "\n"), string.Empty);
            }
            if (PlayerPrefs.GetString("language") == "zh-Hans")
            {
                this.mText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("加速器", "\n"), string.Empty);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                this.mText.text = "УСКОРЕНИЕ\n";
            }
            if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                this.mText.text = "TURBO\n";
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                this.mText.text = "ブースト\n";
            }
            // A fixed "00000" replaces any computed price, because clickMePU does not sell
            // anything at this level.
            this.mTextMoney.text = "00000";
        }
    }

    /// <summary>
    /// Empty override of the base class's Main. It does nothing here.
    /// </summary>
    public override void Main()
    {
    }
}
