/*
 * Buys coin pack 04. A click logs an analytics event, and when the store listener is not waiting
 * and pack 04 is available, it starts a coroutine. The coroutine refuses to run if
 * androidINAPTrans is nonzero, then sets it to 1, calls the store chosen by googleOrAmazon and
 * polls each frame. A result of 2 adds 20000 coins, sets isInApp and saves, and the status is then
 * cleared to 0.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class BPurchase04 : ButtonPU {

	scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	bool isGlobalMode;
	private guiScrollList guiscroll;
	
	public GetProduct storeListener;
	public GameObject loading;
	public AudioSource coinSound;
	public GameObject failMenu;

	protected override void Start(){
		guiscroll = GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList)) as guiScrollList;
		
		isGlobalMode=false;
		var gsobject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if (gsobject){
			isGlobalMode=true;
			globalScoreBRIVOLIO=gsobject.GetComponent(typeof(scoreGlobalBRIVOLIO)) as scoreGlobalBRIVOLIO;
		}
	}

	public override void clickMePU(){
		
		bool w1=true;
		FlurryAndroid.logEvent("B_Coins04",false);
		
		if (storeListener.waiting == w1)
			guiscroll.focus = 0;
		else if(storeListener.avalible04)
			StartCoroutine(purchase());
		else
			failMenu.SetActiveRecursively(true);
	}
	
	
	
	public override IEnumerator purchase(){

		// Treats a nonzero status as another purchase in progress and leaves without changing
		// anything.
		if (globalScoreBRIVOLIO.androidINAPTrans > 0){
			guiscroll.focus = 0;
			yield break;
		}
		globalScoreBRIVOLIO.androidINAPTrans = 1;
		guiscroll.focus = 10;
		loading.SetActiveRecursively(true);
		if (globalScoreBRIVOLIO.googleOrAmazon == 0)
			if (!globalScoreBRIVOLIO.aPayVersion)
				GoogleIAB.purchaseProduct("com.melvifen.aby.product4");
			else
				GoogleIAB.purchaseProduct("com.melvifen.aby.product04");
		
		if (globalScoreBRIVOLIO.googleOrAmazon == 1)
		{
			AmazonIAP.initiatePurchaseRequest("com.melvifen.aby.product4");
		}

		while (globalScoreBRIVOLIO.androidINAPTrans == 1)
			yield return null;
		
		loading.SetActiveRecursively(false);
		guiscroll.focus = 0;
		if (globalScoreBRIVOLIO.androidINAPTrans == 2){
			// An overflowing sum throws because of checked; for example, a total of 500 becomes
			// 20500.
			globalScoreBRIVOLIO.totalCoins=checked(globalScoreBRIVOLIO.totalCoins+20000);
			globalScoreBRIVOLIO.isInApp = 1;
			coinSound.Play();
			
			globalScoreBRIVOLIO.writeToDisk();
		}
		globalScoreBRIVOLIO.androidINAPTrans = 0;
	}
	public override void Main(){
		
	}
}
