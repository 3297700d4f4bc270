// Stand-in for the Prime31 W3i (offer wall / featured offer / app actions) plugin for Android: it prints
// what it was asked and never pays out.
using System;
using System.Collections.Generic;
using UnityEngine;

public class W3iBalance {
	public int amount;
}

public static class W3iAndroid {
	public static void showOfferWall() {
		Debug.Log("W3iAndroid.showOfferWall");
	}

	public static void cacheFeaturedOffer() {
		Debug.Log("W3iAndroid.cacheFeaturedOffer");
	}

	public static void showFeaturedOffer() {
		Debug.Log("W3iAndroid.showFeaturedOffer");
	}

	public static void redeemCurrency() {
		Debug.Log("W3iAndroid.redeemCurrency");
	}

	public static void rateMyApp(string currency, int amount) {
		Debug.Log("W3iAndroid.rateMyApp: " + amount + " " + currency);
	}

	public static void upgradeMyApp(string currency, int amount) {
		Debug.Log("W3iAndroid.upgradeMyApp: " + amount + " " + currency);
	}
}

// Some events below are subscribed to by the game but never raised by this stand-in.
#pragma warning disable CS0067
public static class W3iAndroidManager {
	public static event Action<List<W3iBalance>> onRedeemEvent;
	public static event Action<List<W3iBalance>> onTransferBalancesEvent;
	public static event Action<bool> userPerformedActionEvent;
#pragma warning restore CS0067
}
