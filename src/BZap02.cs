/*
 * Drives one shop entry for a shoe with selection id 2 whose ownership comes from the shared score
 * object's zapatilla02 value. Start finds the scroll list and score object, sets a localized label
 * and font, and then either shows active or inactive visuals or, when the shoe is not owned, hides
 * both and shows a zero-padded price. A click on an unowned shoe opens a confirm or coin menu.
 * updateState waits for the confirm result and, on yes, marks the shoe owned, selects it and
 * saves. Update keeps the inactive look while another shoe holds the shared selection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BZap02 : ButtonPU
{
    public GameObject buyButton;
    public GameObject cText;
    public GameObject activeGO;
    public GameObject inactiveGO;
    /// <summary>
    /// Set together with every activeGO/inactiveGO switch, so it tracks which visual state is
    /// shown.
    /// </summary>
    bool isActive = false;

    public TextMesh mText;
    public TextMesh mTextMoney;

    scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// True only when an object tagged ScoreGlobalBRIVOLIO was found in Start.
    /// </summary>
    bool isGlobalMode = false;

    public GameObject sureMenu;
    public GameObject coinsMenu;

    guiScrollList guiscroll;
    /// <summary>
    /// Nonzero means owned; it starts as the int default 0 and is read from zapatilla02 in Start.
    /// </summary>
    int comprado;

    /*-------------------------------------------------------------------------------------------------------------*/
    /*-------------------------------------------------------------------------------------------------------------*/

    public override void OnEnable()
    {

        // On an enable before Start has run, comprado is still 0, so both visuals are hidden until
        // Start decides the real state.
        if (comprado != 0)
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

        // Needs an object tagged scrollT with a guiScrollList; its focus field is set to 0 on
        // clicks and polled by updateState.
        guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));

        isGlobalMode = false;

        GameObject go = null;
        go = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (go)
        {
            isGlobalMode = true;
            // The score component holds coins, costs, ownership flags and selectedZapatilla, which
            // every shoe button reads.
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)go.GetComponent(typeof(scoreGlobalBRIVOLIO));

            // Each language block is a separate if that swaps the label to the storeCam CKJFont
            // with that font's material, the given shader and white color; Chinese is detected
            // from the stored language key or the system language.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese)
            {
                Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = CKJFont;
                mText.transform.renderer.material = CKJFont.material;
                mText.transform.renderer.material.shader = shader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = CKJFont;
                // Japanese labels are shrunk to 0.8 and Russian ones to 0.9.
                mText.characterSize = 0.8f;
                mText.transform.renderer.material = CKJFont.material;
                mText.transform.renderer.material.shader = shader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = CKJFont;
                mText.transform.renderer.material = CKJFont.material;
                mText.transform.renderer.material.shader = shader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
            if (Application.systemLanguage == SystemLanguage.Russian)
            {
                Shader shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                Font CKJFont = ((storeUnlimited)GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).CKJFont;
                mText.font = CKJFont;
                mText.characterSize = 0.9f;
                mText.transform.renderer.material = CKJFont.material;
                mText.transform.renderer.material.shader = shader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
        }

        // The English default is overwritten by each later matching check, so a Russian,
        // Portuguese or Japanese system language wins over a stored Chinese setting.
        this.mText.text = "Snake Boots";
        if (Application.systemLanguage == SystemLanguage.English) this.mText.text = "Snake Boots";
        if (Application.systemLanguage == SystemLanguage.French) this.mText.text = "Bottes en peau de serpent";
        if (Application.systemLanguage == SystemLanguage.Spanish) this.mText.text = "Botas de serpiente";
        if (Application.systemLanguage == SystemLanguage.German) this.mText.text = "Schlangenstiefel";
        if (Application.systemLanguage == SystemLanguage.Italian) this.mText.text = "Stivali in pelle di serpente";
        if (Application.systemLanguage == SystemLanguage.Korean) this.mText.text = "뱀가죽 부츠";
        if (Application.systemLanguage == SystemLanguage.Chinese) this.mText.text = "高筒靴";
        if (PlayerPrefs.GetString("language") == "zh-Hant") this.mText.text = "高筒靴";
        if (PlayerPrefs.GetString("language") == "zh-Hans") this.mText.text = "高筒靴";
        if (Application.systemLanguage == SystemLanguage.Russian) this.mText.text = "Сапоги из змеиной кожи";
        if (Application.systemLanguage == SystemLanguage.Portuguese) this.mText.text = "Botas de pele de cobra";
        if (Application.systemLanguage == SystemLanguage.Japanese) this.mText.text = "スネークブーツ";




        //	Get the product is purchased
        comprado = globalScoreBRIVOLIO.zapatilla02;

        //	WHEN BOUGHT...
        if (comprado != 0)
        {

            //	desactiva el botón
            this.buyButton.SetActiveRecursively(false);
            // For an owned shoe the buy button and price texts stay hidden.
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);


            //	escoge activo o desactivo según corresponda
            if (globalScoreBRIVOLIO.selectedZapatilla == 2)
            {
                // The shoe counts as equipped when the shared selectedZapatilla is 2.
                this.inactiveGO.SetActiveRecursively(false);
                this.activeGO.SetActiveRecursively(true);
                isActive = true;
            }
            else
            {
                this.inactiveGO.SetActiveRecursively(true);
                this.activeGO.SetActiveRecursively(false);
                isActive = false;

            }
        }
        //	IF NOT BOUGHT -> SHOW COST
        else
        {

            // An unowned shoe shows neither the equipped nor the owned-but-unselected look.
            this.inactiveGO.SetActiveRecursively(false);
            this.activeGO.SetActiveRecursively(false);

            //	Get the cost from scores
            string costText = "";
            // Left-pads the cost to five digits; 250 has length 3 and becomes "00250". After one
            // pad the length is 5, so later checks do not fire, and costs of five or more digits
            // stay as they are.
            costText = globalScoreBRIVOLIO.zapatilla02Cost.ToString();

            if (costText.Length == 1) costText = "0000" + costText;
            if (costText.Length == 2) costText = "000" + costText;
            if (costText.Length == 3) costText = "00" + costText;
            if (costText.Length == 4) costText = "0" + costText;

            this.mTextMoney.text = costText;
        }
    }

    /*-------------------------------------------------------------------------------------------------------------*/
    /*-------------------------------------------------------------------------------------------------------------*/

    public override void clickMePU()
    {

        //	IF THE PRODUCT IS NOT PURCHASED
        if (comprado == 0)
        {

            //	Define the cost
            int cost = 0;
            cost = globalScoreBRIVOLIO.zapatilla02Cost;

            // With 300 coins and a cost of 250 the confirm menu opens; with 200 the coin menu
            // opens instead.
            if (globalScoreBRIVOLIO.totalCoins >= cost)
            {

                // An analytics event is logged before the confirm menu is shown.
                FlurryAndroid.logEvent("B_Shoes02", false);

                //	I RETURN YES
                sureMenu.SetActiveRecursively(true);
                // The confirm menu is marked for this shoe, given the cost and asked to purchase,
                // then updateState waits for the answer; without a menuSure component no coroutine
                // starts.
                menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
                if (menu)
                {
                    menu.zapatilla02 = true;
                    menu.cost = cost;
                    menu.purchase();
                    StartCoroutine(updateState());
                }
            }
            else
            {

                // Not enough coins: the coin menu opens and is asked for more coins.
                coinsMenu.SetActiveRecursively(true);
                menuCoins menucoin = (menuCoins)coinsMenu.GetComponent(typeof(menuCoins));
                if (menucoin) menucoin.moreCoins();

            }
        }
        else
        {

            // Only an owned shoe that is not already selected is switched; clicking the selected
            // one just resets the scroll focus.
            if (globalScoreBRIVOLIO.selectedZapatilla != 2)
            {

                //	desactiva el botón
                this.buyButton.SetActiveRecursively(false);
                this.mTextMoney.gameObject.SetActiveRecursively(false);
                this.cText.SetActiveRecursively(false);

                globalScoreBRIVOLIO.selectedZapatilla = 2;
                this.activeGO.SetActiveRecursively(true);
                isActive = true;
                this.inactiveGO.SetActiveRecursively(false);

                // Saves the new selection so it outlasts the session.
                globalScoreBRIVOLIO.writeToDisk();
                guiscroll.focus = 0;
            }
            // Resets the scroll focus after any click on an owned shoe.
            guiscroll.focus = 0;
        }
    }

    //----------

    public override IEnumerator updateState()
    {

        // At least two frames pass before the focus check, then the loop resumes only once
        // guiscroll.focus reads 0.
        yield return null;
        yield return null;

        while (guiscroll.focus != 0) yield return null;

        menuSure menu = (menuSure)sureMenu.GetComponent(typeof(menuSure));
        // Only a yes from the confirm menu marks the shoe owned here; on no, comprado stays 0 and
        // nothing changes.
        if (menu.yesNo) comprado = 1;

        //	IF BOUGHT...
        if (comprado != 0)
        {

            //	desactiva el botón
            this.buyButton.SetActiveRecursively(false);
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);

            // On purchase the shoe is equipped at once and the selection is saved.
            this.inactiveGO.SetActiveRecursively(false);

            //	habilita el jugador activo
            globalScoreBRIVOLIO.selectedZapatilla = 2;

            this.activeGO.SetActiveRecursively(true);
            isActive = true;

            globalScoreBRIVOLIO.writeToDisk();

        }

    }

    //----------

    public override void Update()
    {

        //	ON ANOTHER AVATAR ACTIVE -> DEACTIVATE
        if (comprado != 0 && globalScoreBRIVOLIO.selectedZapatilla != 2)
        {
            // Each frame, while the shoe is owned and another is selected, the inactive look is
            // forced; switching back to active happens only in Start, clickMePU and updateState.
            this.inactiveGO.SetActiveRecursively(true);
            this.activeGO.SetActiveRecursively(false);
            isActive = false;
        }

    }

    /// <summary>
    /// Empty override of the base method.
    /// </summary>
    public override void Main() { }
}
