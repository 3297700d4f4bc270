/*
 * Learns which coin packs the app store can sell. Start reads googleOrAmazon from the
 * "ScoreGlobalBRIVOLIO" object: 0 marks all six packs available at once, any other value
 * subscribes to the Amazon catalogue events and sends one request for the six SKUs. Whichever
 * handler answers clears waiting.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// The store's listener beside the coin packs (BPurchase01..06): waiting until the app store's catalogue answers,
// then which of the products com.melvifen.aby.product1..6 it lists.
[Serializable]
public class GetProduct : MonoBehaviour {

	public bool waiting = true;
	public bool avalible01;
	public bool avalible02;
	public bool avalible03;
	public bool avalible04;
	public bool avalible05;
	public bool avalible06;

	public virtual void Start() {
		GameObject globalScoreHolder = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		// Without the global score object no request is made, so waiting stays true and every flag
		// stays false.
		if (!globalScoreHolder) return;
		if (((scoreGlobalBRIVOLIO)globalScoreHolder.GetComponent(typeof(scoreGlobalBRIVOLIO))).googleOrAmazon == 0) {
			// Google Play has no catalogue request here: each purchase is answered on its own
			avalible01 = avalible02 = avalible03 = avalible04 = avalible05 = avalible06 = true;
			waiting = false;
			return;
		}
		AmazonIAPManager.itemDataRequestFailedEvent += new System.Action(this.itemDataRequestFailedEvent);
		AmazonIAPManager.itemDataRequestFinishedEvent += new System.Action<List<String>, List<AmazonItem>>(this.itemDataRequestFinishedEvent);
		string[] skus = new string[6] {
			"com.melvifen.aby.product1",
			"com.melvifen.aby.product2",
			"com.melvifen.aby.product3",
			"com.melvifen.aby.product4",
			"com.melvifen.aby.product5",
			"com.melvifen.aby.product6"
		};
		AmazonIAP.initiateItemDataRequest(skus);
	}

	/// <summary>
	/// Removing a newly built delegate works because delegates compare by target and method; on the
	/// Google Play path nothing was added, so this removes nothing.
	/// </summary>
	public virtual void OnDestroy() {
		AmazonIAPManager.itemDataRequestFailedEvent -= new System.Action(this.itemDataRequestFailedEvent);
		AmazonIAPManager.itemDataRequestFinishedEvent -= new System.Action<List<String>, List<AmazonItem>>(this.itemDataRequestFinishedEvent);
	}

	/// <summary>
	/// A failed request ends the wait with every pack still marked unavailable.
	/// </summary>
	public virtual void itemDataRequestFailedEvent() {
		waiting = false;
	}

	/// <summary>
	/// Only SKUs in availableItems set a flag: a reply listing product2 and product5 leaves
	/// avalible02 and avalible05 true and the rest false.
	/// </summary>
	public virtual void itemDataRequestFinishedEvent(List<String> unavailableSkus, List<AmazonItem> availableItems) {
		foreach (AmazonItem item in availableItems) {
			if (item.sku == "com.melvifen.aby.product1") avalible01 = true;
			if (item.sku == "com.melvifen.aby.product2") avalible02 = true;
			if (item.sku == "com.melvifen.aby.product3") avalible03 = true;
			if (item.sku == "com.melvifen.aby.product4") avalible04 = true;
			if (item.sku == "com.melvifen.aby.product5") avalible05 = true;
			if (item.sku == "com.melvifen.aby.product6") avalible06 = true;
		}
		waiting = false;
	}
}
