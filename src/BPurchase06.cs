/*
 * Buys a coin pack through an in-app store and credits the player once the store reports success.
 * Start caches the scroll list and the shared score object. clickMePU does one of three things: it
 * releases the scroll while the store listener is still waiting, starts the purchase coroutine
 * when the product is available, or shows the failure menu. The coroutine uses the score object's
 * androidINAPTrans as a shared handshake. It sets the value to 1 while pending, waits each frame
 * until the value changes, treats 2 as bought, and resets it to 0 at the end.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BPurchase06 : ButtonPU
{
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	private bool isGlobalMode;
	
	private guiScrollList guiscroll;

	public GetProduct storeListener;

	public GameObject loading;
	
	public AudioSource coinSound;

	public GameObject failMenu;

	public BPurchase06()
	{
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
		}
	}

	public override void clickMePU()
	{
		bool flag = true;
		FlurryAndroid.logEvent("B_Coins069", false);

		// A waiting listener means the store is not ready yet, so the click only hands focus back
		// to the scroll list.
		if (storeListener.waiting == flag) {
			guiscroll.focus = 0;
		}else if (storeListener.avalible06)
		{
			StartCoroutine_Auto(purchase());
		}else{
			failMenu.SetActiveRecursively(true);
		}
	}

	public override System.Collections.IEnumerator purchase()
	{
		// A nonzero value means a transaction is already under way, so a second click does not
		// start another request.
		if (globalScoreBRIVOLIO.androidINAPTrans > 0)
		{
			guiscroll.focus = 0;
		}
		else
		{
			globalScoreBRIVOLIO.androidINAPTrans = 1;
			// Focus is 10 for the whole store flow and goes back to 0 below. The rocket buttons'
			// updateState coroutines wait for focus 0 before refreshing.
			guiscroll.focus = 10;
			loading.SetActiveRecursively(true);

			// A googleOrAmazon value of 0 uses the Google call, with aPayVersion choosing between
			// the two product ids. A value of 1 uses the Amazon call, and any other value sends no
			// request.
			if (globalScoreBRIVOLIO.googleOrAmazon == 0){
				if(!globalScoreBRIVOLIO.aPayVersion){
					GoogleIAB.purchaseProduct ("com.melvifen.aby.product6");
				}else{
					GoogleIAB.purchaseProduct ("com.melvifen.aby.product06");
				}
			}


			if (globalScoreBRIVOLIO.googleOrAmazon == 1)
			{
				AmazonIAP.initiatePurchaseRequest ("com.melvifen.aby.product6");
			}

			// This loop is left only when the value is changed elsewhere. Any result other than 2
			// counts as not bought.
			while (globalScoreBRIVOLIO.androidINAPTrans == 1){
				yield return null;
			}
		
			loading.SetActiveRecursively(false);
			guiscroll.focus = 0;
			
			//bought
			if (globalScoreBRIVOLIO.androidINAPTrans == 2){
				// Checked addition throws on overflow instead of wrapping, and the remaining lines
				// of this block are then skipped.
				globalScoreBRIVOLIO.totalCoins = checked(globalScoreBRIVOLIO.totalCoins + 140000);
				globalScoreBRIVOLIO.isInApp = 1;
				coinSound.Play();
				globalScoreBRIVOLIO.writeToDisk();
			}

			// Resetting to 0 lets the next click start a new transaction.
			globalScoreBRIVOLIO.androidINAPTrans = 0;

		}
	}

	public override void Main()
	{
	}
}
