// Stand-in for the AdWhirl banner ads plugin for Android: it prints what it was asked and shows no ad.
using UnityEngine;

public static class AdWhirlAndroidBinding {
	public static void init() {
		Debug.Log("AdWhirl.init");
	}

	public static void destroyBanner() {
		Debug.Log("AdWhirl.destroyBanner");
	}
}
