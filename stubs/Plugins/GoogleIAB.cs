// Stand-in for the Prime31 Google Play in-app billing plugin: billing is supported, but every purchase
// fails unpaid and nothing is ever credited.
using System;
using UnityEngine;

public class GooglePurchase { }

public static class GoogleIAB {
	public static void init(string publicKey) {
		Debug.Log("GoogleIAB.init");
		GoogleIABManager.raiseBillingSupported();
	}

	public static void purchaseProduct(string sku) {
		Debug.Log("GoogleIAB.purchaseProduct: " + sku);
		GoogleIABManager.raisePurchaseFailed("no payment in this build: " + sku);
	}
}

// Some events below are subscribed to by the game but never raised by this stand-in.
#pragma warning disable CS0067
public static class GoogleIABManager {
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;
#pragma warning restore CS0067

	internal static void raiseBillingSupported() {
		billingSupportedEvent?.Invoke();
	}

	internal static void raisePurchaseFailed(string error) {
		purchaseFailedEvent?.Invoke(error);
	}
}
