// Stand-in for the Prime31 Flurry analytics plugin for Android: it prints what it was asked
// and sends nothing anywhere.
using UnityEngine;

public static class FlurryAndroid {
	public static void onStartSession(string apiKey) {
		Debug.Log("Flurry.onStartSession");
	}

	public static void onEndSession() {
		Debug.Log("Flurry.onEndSession");
	}

	public static void logEvent(string eventName) {
		Debug.Log("Flurry.logEvent: " + eventName);
	}

	public static void logEvent(string eventName, bool isTimed) {
		Debug.Log("Flurry.logEvent: " + eventName);
	}
}
