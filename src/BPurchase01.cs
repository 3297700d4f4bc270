/*
 * Buys coin pack 01. A click logs an analytics event. If the store listener is idle and reports
 * the pack available, the click starts the purchase coroutine; otherwise it shows the fail menu or
 * only resets scroll focus. The coroutine uses androidINAPTrans on the shared score object as both
 * lock and status: it is set to 1 while pending, 2 grants 2000 coins and saves, and it is reset to
 * 0 afterwards.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class BPurchase01 : ButtonPU
{

    scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    bool isGlobalMode;
    private guiScrollList guiscroll;

    public GetProduct storeListener;
    public GameObject loading;
    private AudioSource coinSound;
    public GameObject failMenu;

    protected override void Start()
    {
        guiscroll = GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList)) as guiScrollList;

        isGlobalMode = false;
        var gsobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (gsobject)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = gsobject.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;

        }
        coinSound = GetComponent(typeof(AudioSource)) as AudioSource;
    }

    public override void clickMePU()
    {

        bool w1 = true;

        FlurryAndroid.logEvent("B_Coins01", false);

        if (storeListener.waiting == w1)
            guiscroll.focus = 0;
        else if (storeListener.avalible01)
            StartCoroutine(purchase());
        else
            failMenu.SetActiveRecursively(true);
    }



    public override IEnumerator purchase()
    {
        Debug.Log("aqui1" + globalScoreBRIVOLIO.androidINAPTrans);
        // A nonzero status means another purchase is already running, so this one stops at once
        // without touching the status.
        if (globalScoreBRIVOLIO.androidINAPTrans > 0)
        {
            guiscroll.focus = 0;
            yield break;
        }
        Debug.Log("aqui2");
        globalScoreBRIVOLIO.androidINAPTrans = 1;
        guiscroll.focus = 10;
        Debug.Log("aqui3");
        loading.SetActiveRecursively(true);
        Debug.Log("aqui4");
        // A googleOrAmazon value of 0 takes the Google call, with aPayVersion choosing between two
        // product IDs. A value of 1 takes the Amazon call.
        if (globalScoreBRIVOLIO.googleOrAmazon == 0)
            if (!globalScoreBRIVOLIO.aPayVersion)
                GoogleIAB.purchaseProduct("com.melvifen.aby.product1");
            else
                GoogleIAB.purchaseProduct("com.melvifen.aby.product01");

        if (globalScoreBRIVOLIO.googleOrAmazon == 1)
        {
            AmazonIAP.initiatePurchaseRequest("com.melvifen.aby.product1");
        }
        Debug.Log("aqui5");
        // Polls once per frame. Any value other than 1 ends the wait, but only 2 grants the coins.
        while (globalScoreBRIVOLIO.androidINAPTrans == 1)
            yield return null;
        Debug.Log("aqui6");


        loading.SetActiveRecursively(false);
        guiscroll.focus = 0;
        if (globalScoreBRIVOLIO.androidINAPTrans == 2)
        {
            // checked makes an overflowing total throw rather than wrap; for example, a total of
            // 100 coins becomes 2100.
            globalScoreBRIVOLIO.totalCoins = checked(globalScoreBRIVOLIO.totalCoins + 2000);
            globalScoreBRIVOLIO.isInApp = 1;
            coinSound.Play();

            globalScoreBRIVOLIO.writeToDisk();
        }
        // Reset whatever the outcome, which frees the lock for the next purchase.
        globalScoreBRIVOLIO.androidINAPTrans = 0;

    }

    public override void Main()
    {

    }
}
