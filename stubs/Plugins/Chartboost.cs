// Stand-in for the Chartboost interstitial ads plugin for Android: it prints what it was asked and shows no ad.
using UnityEngine;

public static class androidCBBinding {
	public static void init() {
		Debug.Log("Chartboost.init");
	}

	public static void cacheInterstitial() {
		Debug.Log("Chartboost.cacheInterstitial");
	}

	public static void showInterstitial() {
		Debug.Log("Chartboost.showInterstitial");
	}
}
