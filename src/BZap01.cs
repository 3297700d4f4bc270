/*
 * Drives one shop entry for a shoe whose selection id is 1 and which this class always treats as
 * owned, because Start and updateState both set comprado to 1. Start finds the scroll list and the
 * shared score object, swaps the label font for some languages, writes a localized label, hides
 * the purchase UI and shows active or inactive visuals from selectedZapatilla. A click on an owned
 * shoe selects it, saves and resets the scroll focus. Update then keeps the visuals inactive while
 * another button has changed the shared selection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BZap01 : ButtonPU
{
    public GameObject buyButton;
    public GameObject cText;
    public GameObject activeGO;
    public GameObject inactiveGO;
    /// <summary>
    /// Set together with every activeGO/inactiveGO switch, so it tracks which of the two visual
    /// states is on screen.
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
    /// Nonzero means owned; it picks the branch in clickMePU, the guard in Update and the outcome
    /// in updateState.
    /// </summary>
    int comprado;

    /*-------------------------------------------------------------------------------------------------------------*/
    /*-------------------------------------------------------------------------------------------------------------*/

    public override void OnEnable()
    {

        // Shows the selected look on every enable whatever the selection is; on the next frame
        // Update switches to the inactive look if selectedZapatilla is not 1.
        this.buyButton.SetActiveRecursively(false);
        this.mTextMoney.gameObject.SetActiveRecursively(false);
        this.cText.SetActiveRecursively(false);
        this.inactiveGO.SetActiveRecursively(false);
        this.activeGO.SetActiveRecursively(true);

    }

    protected override void Start()
    {

        // Needs an object tagged scrollT with a guiScrollList; its focus field is set to 0 on
        // clicks and polled by updateState.
        guiscroll = (guiScrollList)GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList));

        isGlobalMode = false;

        GameObject go = null;
        // The score component holds coins, costs and selectedZapatilla, the shared value through
        // which every shoe button sees which shoe is chosen.
        go = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (go)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)go.GetComponent(typeof(scoreGlobalBRIVOLIO));

            // Each language block is a separate if that swaps the label to the CKJFont from the
            // storeCam object, gives it that font's material and shader, and sets it white;
            // Chinese is detected from the stored language key or the system language.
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
                mText.transform.renderer.material = CKJFont.material;
                mText.transform.renderer.material.shader = shader;
                mText.transform.renderer.material.SetColor("_Color", Color.white);
            }
        }

        // The English default is overwritten by each later matching check, so order decides. A
        // stored zh-Hant value beats a French system language, but a Russian system language still
        // wins over it because its check comes later.
        this.mText.text = "Aby shoes";
        if (Application.systemLanguage == SystemLanguage.English) this.mText.text = "Aby shoes";
        if (Application.systemLanguage == SystemLanguage.French) this.mText.text = "Chaussures d\'Aby";
        if (Application.systemLanguage == SystemLanguage.Spanish) this.mText.text = "Zapatiilas de Aby";
        if (Application.systemLanguage == SystemLanguage.German) this.mText.text = "Aby-Schuhe";
        if (Application.systemLanguage == SystemLanguage.Italian) this.mText.text = "Scarpe di Aby";
        if (Application.systemLanguage == SystemLanguage.Korean) this.mText.text = "에이비 신발";
        if (Application.systemLanguage == SystemLanguage.Chinese) this.mText.text = "Aby 的鞋子";
        if (PlayerPrefs.GetString("language") == "zh-Hant") this.mText.text = "Aby 的鞋子";
        if (PlayerPrefs.GetString("language") == "zh-Hans") this.mText.text = "Aby 的鞋子";
        if (Application.systemLanguage == SystemLanguage.Russian) this.mText.text = "Ботинки Эби";
        if (Application.systemLanguage == SystemLanguage.Portuguese) this.mText.text = "Sapatos do Aby";
        if (Application.systemLanguage == SystemLanguage.Japanese) this.mText.text = "Abyシューズ";

        //	Get the product is purchased
        comprado = 1;

        //	WHEN BOUGHT...
        if (comprado != 0)
        {

            //	desactiva el botón
            this.buyButton.SetActiveRecursively(false);
            // For an owned shoe the buy button and the price texts stay hidden.
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);

            //	escoge activo o desactivo según corresponda
            if (globalScoreBRIVOLIO.selectedZapatilla == 1)
            {
                // The shoe counts as equipped when the shared selectedZapatilla is 1.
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
                FlurryAndroid.logEvent("B_Shoes01", false);

                //	I RETURN YES
                sureMenu.SetActiveRecursively(true);
                // The confirm menu is configured and asked to purchase, then updateState waits for
                // it; without a menuSure component the menu opens but no coroutine starts.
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
            if (globalScoreBRIVOLIO.selectedZapatilla != 1)
            {

                //	desactiva el botón
                this.buyButton.SetActiveRecursively(false);
                this.mTextMoney.gameObject.SetActiveRecursively(false);
                this.cText.SetActiveRecursively(false);

                globalScoreBRIVOLIO.selectedZapatilla = 1;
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

        // Ownership is set without reading the menu result, so the shoe is then selected and the
        // choice saved.
        comprado = 1;

        //	IF BOUGHT...
        if (comprado != 0)
        {

            //	desactiva el botón
            this.buyButton.SetActiveRecursively(false);
            this.mTextMoney.gameObject.SetActiveRecursively(false);
            this.cText.SetActiveRecursively(false);


            this.inactiveGO.SetActiveRecursively(false);

            //	habilita el jugador activo
            globalScoreBRIVOLIO.selectedZapatilla = 1;

            this.activeGO.SetActiveRecursively(true);
            isActive = true;

            globalScoreBRIVOLIO.writeToDisk();

        }

    }

    //----------

    public override void Update()
    {

        //	ON ANOTHER AVATAR ACTIVE -> DEACTIVATE
        if (comprado != 0 && globalScoreBRIVOLIO.selectedZapatilla != 1)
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
