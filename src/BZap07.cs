/*
 * Drives one shop button for the shoe item numbered 7 in `selectedZapatilla`. Start localizes the
 * label, reads ownership into `comprado`, and either shows a zero-padded price or shows whether
 * the item is equipped. clickMePU buys, opens the coins menu, or equips, depending on ownership
 * and coins. After a purchase starts, the updateState coroutine waits for the confirmation answer.
 * Update keeps the active and inactive visuals in step with `selectedZapatilla`, which is shared
 * through the global score object and saved with writeToDisk.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class BZap07 : ButtonPU
{
    public GameObject buyButton;
    public GameObject cText;
    public GameObject activeGO;
    public GameObject inactiveGO;
    private bool isActive;
    public TextMesh mText;
    public TextMesh mTextMoney;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// Set true only when an object tagged ScoreGlobalBRIVOLIO exists, and it gates the font and
    /// shader swap in Start.
    /// </summary>
    private bool isGlobalMode;
    public GameObject sureMenu;
    public GameObject coinsMenu;
    private guiScrollList guiscroll;
    /// <summary>
    /// Nonzero means the item is owned. Start copies it from `zapatilla07`, and updateState sets it
    /// to 1 after a confirmed purchase.
    /// </summary>
    private int comprado;

    /// <summary>
    /// When the object is re-enabled and the item is owned, this hides the buy UI and always shows
    /// `activeGO`, even if another shoe is selected. Update then switches to `inactiveGO` when
    /// `selectedZapatilla` is not 7.
    /// </summary>
    public virtual void OnEnable()
    {
        if (this.comprado != 0)
        {
            this.buyButton.SetActiveRecursively(false);
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);
            this.inactiveGO.SetActiveRecursively(false);
            this.activeGO.SetActiveRecursively(true);
        }
        else
        {
            this.inactiveGO.SetActiveRecursively(false);
            this.activeGO.SetActiveRecursively(false);
        }
    }

    protected override void Start()
    {
        // `guiscroll.focus` is read by updateState as the signal to continue, and clickMePU resets
        // it to 0.
        this.guiscroll = (guiScrollList) GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));
        this.isGlobalMode = false;
        GameObject go = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if ((bool) go)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) go.GetComponent(typeof(scoreGlobalBRIVOLIO));
            Shader sSpecial;
            Font fSpecial;
            // The Chinese case checks the stored language preference as well as the system
            // language. The Japanese case also shrinks the character size to 0.8.
            if ((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans") || (Application.systemLanguage == SystemLanguage.Chinese))
            {
                sSpecial = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                fSpecial = ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = fSpecial;
                this.mText.transform.renderer.material = fSpecial.material;
                this.mText.transform.renderer.material.shader = sSpecial;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                sSpecial = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                fSpecial = ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = fSpecial;
                this.mText.characterSize = 0.8f;
                this.mText.transform.renderer.material = fSpecial.material;
                this.mText.transform.renderer.material.shader = sSpecial;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                sSpecial = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                fSpecial = ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = fSpecial;
                this.mText.transform.renderer.material = fSpecial.material;
                this.mText.transform.renderer.material.shader = sSpecial;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                sSpecial = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                fSpecial = ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                this.mText.font = fSpecial;
                this.mText.transform.renderer.material = fSpecial.material;
                this.mText.transform.renderer.material.shader = sSpecial;
                this.mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
        }
        // The default text is set first, and each later matching check overwrites it, so the last
        // match wins. For example, with an English system language and a "zh-Hans" preference, the
        // English text set by the check at 90 is replaced by the Chinese text at 102.
        this.mText.text = "Frankenstain boots";
        if (Application.systemLanguage == SystemLanguage.English)
            this.mText.text = "Frankenstain boots";
        if (Application.systemLanguage == SystemLanguage.French)
            this.mText.text = "Bottes de Frankenstein";
        if (Application.systemLanguage == SystemLanguage.Spanish)
            this.mText.text = "Zapatillas de Frankenstain";
        if (Application.systemLanguage == SystemLanguage.German)
            this.mText.text = "Frankensteins Stiefel";
        if (Application.systemLanguage == SystemLanguage.Italian)
            this.mText.text = "Stivali di Frankenstein";
        if (Application.systemLanguage == SystemLanguage.Korean)
            this.mText.text = "프랑켄슈타인 부츠";
        if (((Application.systemLanguage == SystemLanguage.Chinese) || (PlayerPrefs.GetString("language") == "zh-Hans")) || (PlayerPrefs.GetString("language") == "zh-Hant"))
            this.mText.text = "弗兰肯斯坦的靴子";
        if (Application.systemLanguage == SystemLanguage.Russian)
            this.mText.text = "Сапоги Франкенштейна";
        if (Application.systemLanguage == SystemLanguage.Portuguese)
            this.mText.text = "Botas de Frankenstein";
        if (Application.systemLanguage == SystemLanguage.Japanese)
            this.mText.text = "フランケンシュタインのブーツ";
        this.comprado = this.globalScoreBRIVOLIO.zapatilla07;
        if (this.comprado != 0)
        {
            this.buyButton.SetActiveRecursively(false);
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);
            // Owned items show `activeGO` when 7 is the selected shoe and `inactiveGO` otherwise,
            // and the price is never filled in.
            if (this.globalScoreBRIVOLIO.selectedZapatilla == 7)
            {
                this.inactiveGO.SetActiveRecursively(false);
                this.activeGO.SetActiveRecursively(true);
                this.isActive = true;
            }
            else
            {
                this.inactiveGO.SetActiveRecursively(true);
                this.activeGO.SetActiveRecursively(false);
                this.isActive = false;
            }
        }
        else
        {
            this.inactiveGO.SetActiveRecursively(false);
            this.activeGO.SetActiveRecursively(false);
            // Pads the cost to five digits. For example, 250 gives "250" of length 3, which
            // becomes "00250". The checks run in increasing length, so once a string is padded to
            // length 5 no later check matches. Costs of six or more digits are left unchanged.
            string s = this.globalScoreBRIVOLIO.zapatilla07Cost.ToString();
            if (s.Length == 1)
                s = "0000" + s;
            if (s.Length == 2)
                s = "000" + s;
            if (s.Length == 3)
                s = "00" + s;
            if (s.Length == 4)
                s = "0" + s;
            this.mTextMoney.text = s;
        }
    }

    /// <summary>
    /// Unowned and affordable: logs an analytics event, opens the confirmation menu, passes it this
    /// item and its cost, calls purchase, then starts updateState to read the answer. Unowned and
    /// unaffordable: opens the coins menu. Owned: equips the item.
    /// </summary>
    public override void clickMePU()
    {
        if (this.comprado == 0)
        {
            int cost;
            cost = default(int);
            cost = this.globalScoreBRIVOLIO.zapatilla07Cost;
            // Equal coins are enough, so 500 coins buys an item costing 500.
            if (this.globalScoreBRIVOLIO.totalCoins >= cost)
            {
                FlurryAndroid.logEvent("B_Shoes07", false);
                this.sureMenu.SetActiveRecursively(true);
                menuSure v = (menuSure) this.sureMenu.GetComponent(typeof(menuSure));
                if ((bool) v)
                {
                    v.zapatilla07 = true;
                    v.cost = cost;
                    v.purchase();
                    this.StartCoroutine(this.updateState());
                }
            }
            else
            {
                this.coinsMenu.SetActiveRecursively(true);
                menuCoins w = (menuCoins) this.coinsMenu.GetComponent(typeof(menuCoins));
                if ((bool) w)
                    w.moreCoins();
            }
        }
        else
        {
            // Equipping only changes state and saves when the item isn't already selected. The
            // scroll focus is reset either way.
            if (this.globalScoreBRIVOLIO.selectedZapatilla != 7)
            {
                this.buyButton.SetActiveRecursively(false);
                this.mTextMoney.gameObject.SetActiveRecursively(false);
                this.cText.SetActiveRecursively(false);
                this.globalScoreBRIVOLIO.selectedZapatilla = 7;
                this.activeGO.SetActiveRecursively(true);
                this.isActive = true;
                this.inactiveGO.SetActiveRecursively(false);
                this.globalScoreBRIVOLIO.writeToDisk();
                this.guiscroll.focus = 0;
            }
            this.guiscroll.focus = 0;
        }
    }

    /// <summary>
    /// Waits two frames, then waits until the scroll list's focus is back at 0 before reading the
    /// confirmation menu's `yesNo` answer.
    /// </summary>
    public virtual IEnumerator updateState()
    {
        yield return null;
        yield return null;
        while (this.guiscroll.focus != 0)
            yield return null;
        menuSure menu = (menuSure) this.sureMenu.GetComponent(typeof(menuSure));
        // If `yesNo` is false, `comprado` keeps its old value, so a declined purchase leaves the
        // button as it was.
        if (menu.yesNo)
            this.comprado = 1;
        if (this.comprado != 0)
        {
            this.buyButton.SetActiveRecursively(false);
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);
            this.inactiveGO.SetActiveRecursively(false);
            this.globalScoreBRIVOLIO.selectedZapatilla = 7;
            this.activeGO.SetActiveRecursively(true);
            this.isActive = true;
            this.globalScoreBRIVOLIO.writeToDisk();
        }
    }

    /// <summary>
    /// Runs every frame. Once the item is owned, any change of `selectedZapatilla` away from 7
    /// switches the visuals to inactive.
    /// </summary>
    public virtual void Update()
    {
        if ((this.comprado != 0) && (this.globalScoreBRIVOLIO.selectedZapatilla != 7))
        {
            this.inactiveGO.SetActiveRecursively(true);
            this.activeGO.SetActiveRecursively(false);
            this.isActive = false;
        }
    }

    public override void Main() { }
}
