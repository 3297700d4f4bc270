// Stand-in for the Prime31 Amazon in-app purchasing plugin: the item data request returns the catalogue
// asked for, but every purchase fails unpaid and nothing is ever credited. Only a test's own call to
// AmazonIAPManager.answerNextPurchasePaidForTest makes the next purchase succeed.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AmazonItem {
	public string sku;
}

public class AmazonReceipt {
	public string sku;

	public override string ToString() {
		return "<AmazonReceipt> sku: " + sku;
	}
}

public static class AmazonIAP {
	public static void initiateItemDataRequest(string[] skus) {
		Debug.Log("AmazonIAP.initiateItemDataRequest: " + string.Join(", ", skus));
		List<AmazonItem> items = new List<AmazonItem>();
		foreach (string sku in skus) {
			items.Add(new AmazonItem { sku = sku });
		}
		AmazonIAPManager.raiseItemDataRequestFinished(new List<string>(), items);
	}

	public static void initiatePurchaseRequest(string sku) {
		Debug.Log("AmazonIAP.initiatePurchaseRequest: " + sku);
		if (AmazonIAPManager.paidForTest) { AmazonIAPManager.paidForTest = false; AmazonIAPManager.raisePurchaseSuccessful(new AmazonReceipt { sku = sku }); }
		else AmazonIAPManager.raisePurchaseFailed();
	}
}

// Some events below are subscribed to by the game but never raised by this stand-in.
#pragma warning disable CS0067
public static class AmazonIAPManager {
	public static event Action itemDataRequestFailedEvent;
	public static event Action<List<string>, List<AmazonItem>> itemDataRequestFinishedEvent;
	public static event Action purchaseFailedEvent;
	public static event Action<AmazonReceipt> purchaseSuccessfulEvent;
	public static event Action purchaseUpdatesRequestFailedEvent;
	public static event Action<List<string>, List<AmazonReceipt>> purchaseUpdatesRequestSuccessfulEvent;
	public static event Action<bool> onSdkAvailableEvent;
	public static event Action<string> onGetUserIdResponseEvent;
#pragma warning restore CS0067

	internal static void raiseItemDataRequestFinished(List<string> unavailableSkus, List<AmazonItem> availableItems) {
		itemDataRequestFinishedEvent?.Invoke(unavailableSkus, availableItems);
	}

	internal static void raisePurchaseFailed() {
		purchaseFailedEvent?.Invoke();
	}

	// For tests only: the next purchase request is answered paid (the store answers while the game waits for it).
	internal static bool paidForTest;
	public static void answerNextPurchasePaidForTest() {
		paidForTest = true;
	}

	internal static void raisePurchaseSuccessful(AmazonReceipt receipt) {
		purchaseSuccessfulEvent?.Invoke(receipt);
	}
}
