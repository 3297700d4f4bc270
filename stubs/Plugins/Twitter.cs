// Stand-in for the Prime31 Twitter plugin for Android: it stays logged out, the login dialog fails, and
// a post made while logged out fails. Only a test's own call to TwitterAndroid.logInForTest logs it in;
// a post then succeeds.
using System;
using UnityEngine;

// Some events below are subscribed to by the game but never raised by this stand-in.
#pragma warning disable CS0067
public static class TwitterAndroidManager {
	public static event Action<string> loginDidSucceedEvent;
	public static event Action<string> loginDidFailEvent;
	public static event Action<object> requestSucceededEvent;
	public static event Action<string> requestFailedEvent;
#pragma warning restore CS0067

	internal static void raiseLoginDidFail(string error) {
		Debug.Log("TwitterAndroidManager.loginDidFailEvent: " + error);
		loginDidFailEvent?.Invoke(error);
	}

	internal static void raiseRequestSucceeded(object response) {
		requestSucceededEvent?.Invoke(response);
	}

	internal static void raiseRequestFailed(string error) {
		requestFailedEvent?.Invoke(error);
	}
}

public static class TwitterAndroid {
	static bool loggedIn;

	public static bool isLoggedIn() {
		return loggedIn;
	}

	public static void showLoginDialog() {
		Debug.Log("TwitterAndroid.showLoginDialog");
		TwitterAndroidManager.raiseLoginDidFail("no Twitter login in this build");
	}

	public static void postUpdate(string status) {
		Debug.Log("TwitterAndroid.postUpdate: " + status);
		if (loggedIn) {
			TwitterAndroidManager.raiseRequestSucceeded(null);
		}
		else {
			TwitterAndroidManager.raiseRequestFailed("not logged in to Twitter");
		}
	}

	// For tests only: nothing in the stand-in calls this.
	public static void logInForTest() {
		loggedIn = true;
	}
}
