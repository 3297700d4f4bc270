// Stand-in for the Prime31 Facebook plugin for Android: the session stays logged out, a login or
// reauthorization fails, and a post made while logged out fails. Only a test's own call to
// FacebookAndroid.logInForTest opens the session; a post then completes without error.
using System;
using UnityEngine;

// Some events below are subscribed to by the game but never raised by this stand-in.
#pragma warning disable CS0067
public static class FacebookManager {
	public static event Action sessionOpenedEvent;
	public static event Action<string> loginFailedEvent;
	public static event Action reauthorizationSucceededEvent;
	public static event Action<string> reauthorizationFailedEvent;
	public static event Action dialogCompletedEvent;
	public static event Action dialogDidNotCompleteEvent;
#pragma warning restore CS0067

	internal static void raiseLoginFailed(string error) {
		loginFailedEvent?.Invoke(error);
	}

	internal static void raiseReauthorizationFailed(string error) {
		reauthorizationFailedEvent?.Invoke(error);
	}
}

public static class FacebookAndroid {
	static bool loggedIn;

	public static bool isSessionValid() {
		return loggedIn;
	}

	public static void faceLogin() {
		Debug.Log("FacebookAndroid.faceLogin");
		FacebookManager.raiseLoginFailed("no Facebook login in this build");
	}

	public static void faceReLogin() {
		Debug.Log("FacebookAndroid.faceReLogin");
		FacebookManager.raiseReauthorizationFailed("no Facebook login in this build");
	}

	// For tests only: nothing in the stand-in calls this.
	public static void logInForTest() {
		loggedIn = true;
	}
}

public class Facebook {
	public static Facebook instance { get; } = new Facebook();

	public void postMessageWithLinkAndLinkToImage(string message, string link, string linkName, string linkToImage, string caption, Action<string, object> completionHandler) {
		Debug.Log("Facebook.postMessageWithLinkAndLinkToImage: " + message);
		if (completionHandler == null) {
			return;
		}
		if (FacebookAndroid.isSessionValid()) {
			completionHandler(null, null);
		}
		else {
			completionHandler("not logged in to Facebook", null);
		}
	}
}
