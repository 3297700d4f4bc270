/*
 * Keeps the game's persistent player state in one object that survives scene loads: best
 * distances, coins, power-up counts, unlocked characters and shoes, progress flags and a set of 53
 * missions. Awake reads each value from PlayerPrefs when its key exists, builds the missions and
 * sorts them by state into a waiting queue, up to three active slots and a completed list.
 * writeToDisk writes the same keys back and needs missionsArray, so it may run only after Awake.
 * Start hooks up one store's billing callbacks, chosen by googleOrAmazon, and those callbacks
 * report only through androidINAP and androidINAPTrans. Offer callbacks add coins and save at
 * once, while finishMission and resetMision move missions between queue, slots and completed list
 * without saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Object = UnityEngine.Object;

[System.Serializable]
public class scoreGlobalBRIVOLIO : MonoBehaviour {
	private int firstPauseVideo;
	public bool shoudlFreeTuto;
	public int numRaces;
	public bool aPayVersion;
	public Font fontcjk;
	/// <summary>
	/// When true, finishMission returns at once, so no mission can advance.
	/// </summary>
	public bool dieWin;
	public int firstTime;
	public bool isGhost01;
	public string alias01Ghost;
	public int value01Ghost;
	public bool isGhost02;
	public string alias02Ghost;
	public int value02Ghost;
	public bool isGhost03;
	public string alias03Ghost;
	public int value03Ghost;
	public bool isGhost04;
	public string alias04Ghost;
	public int value04Ghost;
	private float oldVolume = 1;
	/// <summary>
	/// Index of the mission made active on a fresh install when trucarMision is set; see the
	/// start-state rules in Awake.
	/// </summary>
	public int myMission = 15;
	/// <summary>
	/// On a fresh install, makes mission 0 start waiting instead of active and makes mission
	/// myMission start active.
	/// </summary>
	public bool trucarMision;
	public int language = -1;
	public bool isGameCenterAvalible;
	public int social;
	public WWW www;
	public bool isInitBulky;
	public bool initDownload;
	public int maxDistance01;
	public int maxDistance02;
	public int maxDistance03;
	public int maxDistance04;
	public int tutoMalo01;
	public int tutoMalo02;
	public int tutoMalo03;
	public int tutoMalo04;
	public int tutoStore;
	public int totalCoins;
	public int city;
	public int route;
	public int history = 1;
	public int numTurboPU;
	public int numBebidaPU;
	public int numFantasma;
	public int numImanPU;
	public int numAgility;
	/// <summary>
	/// 2 selects coinTexture for coinMaterial and any other value selects coinTextureNormal, in
	/// both Awake and writeToDisk; Awake resets it to 1 before loading the saved value.
	/// </summary>
	public int doubleCoin = 1;
	public int numEscudoPU;
	public int numBoost01PU;
	public int numBoost02PU;
	public int numextraLifePU;
	public int character02;
	public int character03;
	public int character04;
	public int character05;
	public int character06;
	public int selectedCharacter = 1;
	public int zapatilla02;
	public int zapatilla03;
	public int zapatilla04;
	public int zapatilla05;
	public int zapatilla06;
	public int zapatilla07;
	public int isInApp;
	public int selectedZapatilla = 1;
	public bool watchedTrailer;
	public bool purchasedSingle;
	public bool usedRocket;
	public bool exahustion;
	public bool rampa;
	public int malos;
	public int numPinata;
	public int power1Cost = 200;
	public int power2Cost = 300;
	public int power3Cost = 400;
	public int power4Cost = 500;
	public int power5Cost = 600;
	public int single01Cost = 1000;
	public int single02Cost = 1000;
	public int single03Cost = 1000;
	public int single04Cost = 1000;
	public int character02Cost = 1100;
	public int character03Cost = 1200;
	public int character04Cost = 1300;
	public int character05Cost = 1300;
	public int character06Cost = 1300;
	public int zapatilla02Cost = 2000;
	public int zapatilla03Cost = 2000;
	public int zapatilla04Cost = 2000;
	public int zapatilla05Cost = 2000;
	public int zapatilla06Cost = 2000;
	public int zapatilla07Cost = 2000;
	/// <summary>
	/// Holds all 53 missions in index order, so missionsArray[i].num == i; writeToDisk walks
	/// indices 0 to 52 of it.
	/// </summary>
	public Array missionsArray;
	/// <summary>
	/// Queue of waiting missions (state 0); finishMission takes the next active mission from its
	/// front and resetMision puts a displaced one back at its front.
	/// </summary>
	public Array missionsNoComplete;
	/// <summary>
	/// Missions in state 2, kept in the order they were completed.
	/// </summary>
	public Array missionsComplete;
	/// <summary>
	/// The three active slots (state 1); a slot is null when no mission fills it.
	/// </summary>
	public genericMision activeM1;
	public genericMision activeM2;
	public genericMision activeM3;
	public Material coinMaterial;
	public Texture coinTexture;
	public Texture coinTextureNormal;
	public int mundoToLoad = 4;
	/// <summary>
	/// 0 wires the Google billing callbacks in Start, 1 wires the Amazon ones, and any other value
	/// wires neither.
	/// </summary>
	public int googleOrAmazon = 1;
	public bool androidINAP;
	/// <summary>
	/// Billing status written by the callbacks: 0 ready, 2 purchase, consume or update succeeded,
	/// -1 Amazon purchase failed, -2 Amazon update request failed, -3 Google purchase or consume
	/// failed.
	/// </summary>
	public int androidINAPTrans;
	public int upgradeApp;
	public bool entaz;
	
	public virtual void Start() {
		bool flag = true;
		numRaces = 0;
		// Opens an analytics session; OnApplicationQuit and the pause handler close it, and a
		// resume opens a new one.
		FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY");
		Screen.sleepTimeout = 0;
		if (googleOrAmazon == 0) {
			GoogleIABManager.billingSupportedEvent += new System.Action(this.billingSupportedEvent);
			GoogleIABManager.billingNotSupportedEvent += new System.Action<string>(this.billingNotSupportedEvent);
			GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += new System.Action<string, string>(this.purchaseCompleteAwaitingVerificationEvent);
			GoogleIABManager.purchaseSucceededEvent += new System.Action<GooglePurchase>(this.purchaseSucceededEvent);
			GoogleIABManager.purchaseFailedEvent += new System.Action<string>(this.purchaseFailedEvent);
			GoogleIABManager.consumePurchaseSucceededEvent += new System.Action<GooglePurchase>(this.consumePurchaseSucceededEvent);
			GoogleIABManager.consumePurchaseFailedEvent += new System.Action<string>(this.consumePurchaseFailedEvent);
			string base64EncodedPublicKey = string.Empty;
			// The two checks select the key for the free or paid build; both read aPayVersion, so
			// exactly one of them sets the key.
			if (!aPayVersion) {
				base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
			}
			// flag is always true, so this is the same as testing aPayVersion itself.
			if (aPayVersion == flag) {
				base64EncodedPublicKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY_PAID";
			}
			GoogleIAB.init(base64EncodedPublicKey);
		}
		// The Amazon store reports readiness through itemDataRequestFinishedEvent, which sets
		// androidINAP, once it has answered the item data request below.
		if (googleOrAmazon == 1) {
			AmazonIAPManager.itemDataRequestFailedEvent += new System.Action(this.itemDataRequestFailedEvent);
			AmazonIAPManager.itemDataRequestFinishedEvent += new System.Action<List<String>, List<AmazonItem>>(this.itemDataRequestFinishedEvent);
			AmazonIAPManager.purchaseFailedEvent += new System.Action(this.purchaseFailedEventAmazon);
			AmazonIAPManager.purchaseSuccessfulEvent += new System.Action<AmazonReceipt>(this.purchaseSuccessfulEvent);
			AmazonIAPManager.purchaseUpdatesRequestFailedEvent += new System.Action(this.purchaseUpdatesRequestFailedEvent);
			AmazonIAPManager.purchaseUpdatesRequestSuccessfulEvent += new System.Action<List<String>, List<AmazonReceipt>>(this.purchaseUpdatesRequestSuccessfulEvent);
			AmazonIAPManager.onSdkAvailableEvent += new System.Action<bool>(this.onSdkAvailableEvent);
			AmazonIAPManager.onGetUserIdResponseEvent += new System.Action<string>(this.onGetUserIdResponseEvent);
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
		// Frees assets left over from earlier scenes; the returned operation is not awaited.
		Resources.UnloadUnusedAssets();
	}
	
	public virtual void OnApplicationQuit() {
		Debug.Log("exit Aby Escape");
		FlurryAndroid.onEndSession();
		Debug.Log("Force Quit");
	}
	
	/// <summary>
	/// Pausing ends the analytics session. Resuming starts a new one, waits one second and then
	/// asks for redeemable offer currency, which comes back through onRedeemEvent.
	/// </summary>
	public virtual IEnumerator OnApplicationPause(bool pause) {
		bool flag = true;
		if (pause == flag) {
			FlurryAndroid.onEndSession();
		}
		if (!pause) {
			FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY");
			yield return new WaitForSeconds(1);
			Debug.Log("redeem pause");
			W3iAndroid.redeemCurrency();
		}
	}
	
	public virtual void billingSupportedEvent() {
		Debug.Log("billingSupportedEvent: ");
		// Marks billing ready and clears any earlier transaction status, as the Amazon item-data
		// callback also does.
		androidINAP = true;
		androidINAPTrans = 0;
	}
	
	public virtual void billingNotSupportedEvent(string error) {
		Debug.Log("billingSupportedEvent: " + error);
	}
	
	public virtual void purchaseSucceededEvent(GooglePurchase purchase) {
		androidINAPTrans = 2;
	}
	
	public virtual void purchaseFailedEvent(string error) {
		androidINAPTrans = -3;
	}
	
	public virtual void consumePurchaseSucceededEvent(GooglePurchase purchase) {
		Debug.Log("consume ok");
		androidINAPTrans = 2;
	}
	
	public virtual void consumePurchaseFailedEvent(string error) {
		Debug.Log("consume fail " + error);
		androidINAPTrans = -3;
	}
	
	/// <summary>
	/// Only logs the call; androidINAPTrans is left unchanged until the success or failure callback
	/// arrives.
	/// </summary>
	public virtual void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature) {
		Debug.Log("purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature);
	}
	
	public virtual void itemDataRequestFailedEvent() {
		Debug.Log("itemDataRequestFailedEvent");
	}
	
	/// <summary>
	/// Counts are logged only; any answer, even one with every SKU unavailable, marks billing
	/// ready.
	/// </summary>
	public virtual void itemDataRequestFinishedEvent(List<String> unavailableSkus, List<AmazonItem> availableItems) {
		Debug.Log("itemDataRequestFinishedEvent. unavailable skus: " + unavailableSkus.Count + ", avaiable items: " + availableItems.Count);
		androidINAP = true;
		androidINAPTrans = 0;
	}
	
	public virtual void purchaseFailedEventAmazon() {
		Debug.Log("purchaseFailedEvent");
		androidINAPTrans = -1;
	}
	
	public virtual void purchaseSuccessfulEvent(AmazonReceipt receipt) {
		Debug.Log("purchaseSuccessfulEvent: " + receipt);
		androidINAPTrans = 2;
	}
	
	public virtual void purchaseUpdatesRequestFailedEvent() {
		Debug.Log("purchaseUpdatesRequestFailedEvent");
		androidINAPTrans = -2;
	}
	
	/// <summary>
	/// Sets success whatever the lists hold, even when both are empty.
	/// </summary>
	public virtual void purchaseUpdatesRequestSuccessfulEvent(List<String> revokedSkus, List<AmazonReceipt> receipts) {
		androidINAPTrans = 2;
	}
	
	public virtual void onSdkAvailableEvent(bool isTestMode) {
		Debug.Log("onSdkAvailableEvent. isTestMode: " + isTestMode);
	}
	
	public virtual void onGetUserIdResponseEvent(string userId) {
		Debug.Log("onGetUserIdResponseEvent: " + userId);
	}
	
	/// <summary>
	/// Adds each balance's amount to totalCoins and saves after every entry, so coins already added
	/// stay stored if a later entry fails to convert.
	/// </summary>
	public virtual void onRedeemEvent(List<W3iBalance> list) {
		Debug.Log("onRedeemEvent Android scoreGlobalBRIVOLIO");
		foreach (W3iBalance balance in list) {
			int reward = 0;
			print("ZallaNia pa tiv1 " + balance.amount);
			totalCoins = totalCoins + System.Convert.ToInt32(balance.amount);
			writeToDisk();
			print("w3i Reward coins " + reward);
		}
	}
	
	/// <summary>
	/// Works the same way as onRedeemEvent, for balances passed in by a transfer.
	/// </summary>
	public virtual void onTransferBalancesEvent(List<W3iBalance> list) {
		foreach (W3iBalance balance in list) {
			int reward = 0;
			print("ZallaNia pa tiv1 " + balance.amount);
			totalCoins = totalCoins + System.Convert.ToInt32(balance.amount);
			writeToDisk();
			print("w3i Transfer coins " + reward);
		}
	}
	
	/// <summary>
	/// Gives a fixed 350 coins and counts the action in upgradeApp, then saves. For example, 1000
	/// coins and upgradeApp 0 become 1350 and 1.
	/// </summary>
	public virtual void userPerformedActionEvent(bool didPerformAction) {
		if (didPerformAction) {
			totalCoins = totalCoins + 350;
			upgradeApp = upgradeApp + 1;
			writeToDisk();
		}
	}
	
	/// <summary>
	/// Caches the featured offer and shows it two seconds later, which gives the cache time to
	/// fill; it must be started as a coroutine for the wait to happen.
	/// </summary>
	public virtual IEnumerator w3iWaitAndShow() {
		Debug.Log("hello");
		W3iAndroid.cacheFeaturedOffer();
		yield return new WaitForSeconds(2);
		W3iAndroid.showFeaturedOffer();
	}
	
	public virtual void Awake() {
		// Keeps this object alive across scene loads, so the same state serves every scene.
		Object.DontDestroyOnLoad(transform.gameObject);
		// Subscribed in Awake rather than Start, so offer callbacks that arrive before Start still
		// update coins.
		W3iAndroidManager.onRedeemEvent += new System.Action<List<W3iBalance>>(this.onRedeemEvent);
		W3iAndroidManager.onTransferBalancesEvent += new System.Action<List<W3iBalance>>(this.onTransferBalancesEvent);
		W3iAndroidManager.userPerformedActionEvent += new System.Action<bool>(this.userPerformedActionEvent);
		androidINAPTrans = 0;
		Object.DontDestroyOnLoad(transform.gameObject);
		fontcjk = null;
		// Distances and tutorial counters are set to 0 first, so a key missing from PlayerPrefs
		// leaves 0 and not a value left from the Inspector.
		maxDistance01 = 0;
		maxDistance02 = 0;
		maxDistance03 = 0;
		maxDistance04 = 0;
		tutoMalo01 = 0;
		tutoMalo02 = 0;
		tutoMalo03 = 0;
		tutoMalo04 = 0;
		doubleCoin = 1;
		// Sets the defaults for the paid or free build; a saved history or isInApp further down
		// overrides them.
		if (aPayVersion) {
			history = 1;
			isInApp = 1;
		}
		else {
			history = 0;
			isInApp = 0;
		}
		// Each value is loaded only if its key exists, otherwise the default set above stays.
		// These key strings must match the ones in writeToDisk, or saved progress will not be
		// found.
		if (PlayerPrefs.HasKey("maxDistance01BRIVOLIO")) {
			maxDistance01 = PlayerPrefs.GetInt("maxDistance01BRIVOLIO");
		}
		if (PlayerPrefs.HasKey("maxDistance02BRIVOLIO")) {
			maxDistance02 = PlayerPrefs.GetInt("maxDistance02BRIVOLIO");
		}
		if (PlayerPrefs.HasKey("maxDistance03BRIVOLIO")) {
			maxDistance03 = PlayerPrefs.GetInt("maxDistance03BRIVOLIO");
		}
		if (PlayerPrefs.HasKey("maxDistance04BRIVOLIO")) {
			maxDistance04 = PlayerPrefs.GetInt("maxDistance04BRIVOLIO");
		}
		if (PlayerPrefs.HasKey("totalCoinsBRIVOLIO")) {
			totalCoins = PlayerPrefs.GetInt("totalCoinsBRIVOLIO");
		}
		if (PlayerPrefs.HasKey("numTurboPU")) {
			numTurboPU = PlayerPrefs.GetInt("numTurboPU");
		}
		if (PlayerPrefs.HasKey("tutoMalo01")) {
			tutoMalo01 = PlayerPrefs.GetInt("tutoMalo01");
		}
		if (PlayerPrefs.HasKey("tutoMalo02")) {
			tutoMalo02 = PlayerPrefs.GetInt("tutoMalo02");
		}
		if (PlayerPrefs.HasKey("tutoMalo03")) {
			tutoMalo03 = PlayerPrefs.GetInt("tutoMalo03");
		}
		if (PlayerPrefs.HasKey("tutoMalo04")) {
			tutoMalo04 = PlayerPrefs.GetInt("tutoMalo04");
		}
		if (PlayerPrefs.HasKey("numBebidaPU")) {
			numBebidaPU = PlayerPrefs.GetInt("numBebidaPU");
		}
		if (PlayerPrefs.HasKey("numFantasma")) {
			numFantasma = PlayerPrefs.GetInt("numFantasma");
		}
		if (PlayerPrefs.HasKey("numImanPU")) {
			numImanPU = PlayerPrefs.GetInt("numImanPU");
		}
		if (PlayerPrefs.HasKey("numAgility")) {
			numAgility = PlayerPrefs.GetInt("numAgility");
		}
		if (PlayerPrefs.HasKey("numEscudoPU")) {
			numEscudoPU = PlayerPrefs.GetInt("numEscudoPU");
		}
		if (PlayerPrefs.HasKey("numBoost01PU")) {
			numBoost01PU = PlayerPrefs.GetInt("numBoost01PU");
		}
		if (PlayerPrefs.HasKey("numBoost02PU")) {
			numBoost02PU = PlayerPrefs.GetInt("numBoost02PU");
		}
		if (PlayerPrefs.HasKey("numextraLifePU")) {
			numextraLifePU = PlayerPrefs.GetInt("numextraLifePU");
		}
		if (PlayerPrefs.HasKey("character02")) {
			character02 = PlayerPrefs.GetInt("character02");
		}
		if (PlayerPrefs.HasKey("character03")) {
			character03 = PlayerPrefs.GetInt("character03");
		}
		if (PlayerPrefs.HasKey("character04")) {
			character04 = PlayerPrefs.GetInt("character04");
		}
		if (PlayerPrefs.HasKey("character05")) {
			character05 = PlayerPrefs.GetInt("character05");
		}
		if (PlayerPrefs.HasKey("character06")) {
			character06 = PlayerPrefs.GetInt("character06");
		}
		if (PlayerPrefs.HasKey("selectedCharacter")) {
			selectedCharacter = PlayerPrefs.GetInt("selectedCharacter");
		}
		if (PlayerPrefs.HasKey("zapatilla02")) {
			zapatilla02 = PlayerPrefs.GetInt("zapatilla02");
		}
		if (PlayerPrefs.HasKey("zapatilla03")) {
			zapatilla03 = PlayerPrefs.GetInt("zapatilla03");
		}
		if (PlayerPrefs.HasKey("zapatilla04")) {
			zapatilla04 = PlayerPrefs.GetInt("zapatilla04");
		}
		if (PlayerPrefs.HasKey("zapatilla05")) {
			zapatilla05 = PlayerPrefs.GetInt("zapatilla05");
		}
		if (PlayerPrefs.HasKey("zapatilla06")) {
			zapatilla06 = PlayerPrefs.GetInt("zapatilla06");
		}
		if (PlayerPrefs.HasKey("zapatilla07")) {
			zapatilla07 = PlayerPrefs.GetInt("zapatilla07");
		}
		if (PlayerPrefs.HasKey("selectedZapatilla")) {
			selectedZapatilla = PlayerPrefs.GetInt("selectedZapatilla");
		}
		if (PlayerPrefs.HasKey("city")) {
			city = PlayerPrefs.GetInt("city");
		}
		if (PlayerPrefs.HasKey("route")) {
			route = PlayerPrefs.GetInt("route");
		}
		if (PlayerPrefs.HasKey("history")) {
			history = PlayerPrefs.GetInt("history");
		}
		if (PlayerPrefs.HasKey("doubleCoin")) {
			doubleCoin = PlayerPrefs.GetInt("doubleCoin");
		}
		if (PlayerPrefs.HasKey("isInApp")) {
			isInApp = PlayerPrefs.GetInt("isInApp");
		}
		if (PlayerPrefs.HasKey("firstTime")) {
			firstTime = PlayerPrefs.GetInt("firstTime");
		}
		if (PlayerPrefs.HasKey("upgradeApp")) {
			upgradeApp = PlayerPrefs.GetInt("upgradeApp");
		}
		// Needs coinMaterial to be assigned, because the material's texture is set here;
		// writeToDisk repeats this step.
		if (doubleCoin == 2) {
			coinMaterial.mainTexture = coinTexture;
		}
		else {
			coinMaterial.mainTexture = coinTextureNormal;
		}
		// These flags and counters are not saved, so each Awake starts them fresh.
		social = 1;
		watchedTrailer = false;
		purchasedSingle = false;
		usedRocket = false;
		exahustion = false;
		rampa = false;
		malos = 0;
		numPinata = 0;
		missionsArray = new Array();
		missionsNoComplete = new Array();
		missionsComplete = new Array();
		int i = default(int);
		genericMision mision = null;
		i = 0;
		// Builds the 53 missions; the key setters take the index, so each mission reads and writes
		// its own PlayerPrefs entries.
		for (; i < 53; i = i + 1) {
			mision = new genericMision();
			mision.num = i;
			mision.setkeyEstado(i);
			mision.setkeyNumCompletado(i);
			// Gives each index a difficulty from 1 to 5; indices 0 to 4 and 50 to 52 get 1, and an
			// index not listed keeps the default of genericMision.
			int switch_1 = i;
			if (switch_1 == 0) {
				mision.dificult = 1;
			}
			else if (switch_1 == 1) {
				mision.dificult = 1;
			}
			else if (switch_1 == 2) {
				mision.dificult = 1;
			}
			else if (switch_1 == 3) {
				mision.dificult = 1;
			}
			else if (switch_1 == 4) {
				mision.dificult = 1;
			}
			else if (switch_1 == 5) {
				mision.dificult = 2;
			}
			else if (switch_1 == 6) {
				mision.dificult = 3;
			}
			else if (switch_1 == 7) {
				mision.dificult = 2;
			}
			else if (switch_1 == 8) {
				mision.dificult = 3;
			}
			else if (switch_1 == 9) {
				mision.dificult = 2;
			}
			else if (switch_1 == 10) {
				mision.dificult = 3;
			}
			else if (switch_1 == 11) {
				mision.dificult = 2;
			}
			else if (switch_1 == 12) {
				mision.dificult = 2;
			}
			else if (switch_1 == 13) {
				mision.dificult = 4;
			}
			else if (switch_1 == 14) {
				mision.dificult = 2;
			}
			else if (switch_1 == 15) {
				mision.dificult = 4;
			}
			else if (switch_1 == 16) {
				mision.dificult = 2;
			}
			else if (switch_1 == 17) {
				mision.dificult = 4;
			}
			else if (switch_1 == 18) {
				mision.dificult = 2;
			}
			else if (switch_1 == 19) {
				mision.dificult = 3;
			}
			else if (switch_1 == 20) {
				mision.dificult = 4;
			}
			else if (switch_1 == 21) {
				mision.dificult = 1;
			}
			else if (switch_1 == 22) {
				mision.dificult = 3;
			}
			else if (switch_1 == 23) {
				mision.dificult = 3;
			}
			else if (switch_1 == 24) {
				mision.dificult = 4;
			}
			else if (switch_1 == 25) {
				mision.dificult = 4;
			}
			else if (switch_1 == 26) {
				mision.dificult = 3;
			}
			else if (switch_1 == 27) {
				mision.dificult = 4;
			}
			else if (switch_1 == 28) {
				mision.dificult = 4;
			}
			else if (switch_1 == 29) {
				mision.dificult = 2;
			}
			else if (switch_1 == 30) {
				mision.dificult = 3;
			}
			else if (switch_1 == 31) {
				mision.dificult = 4;
			}
			else if (switch_1 == 32) {
				mision.dificult = 2;
			}
			else if (switch_1 == 33) {
				mision.dificult = 3;
			}
			else if (switch_1 == 34) {
				mision.dificult = 5;
			}
			else if (switch_1 == 35) {
				mision.dificult = 4;
			}
			else if (switch_1 == 36) {
				mision.dificult = 5;
			}
			else if (switch_1 == 37) {
				mision.dificult = 5;
			}
			else if (switch_1 == 38) {
				mision.dificult = 5;
			}
			else if (switch_1 == 39) {
				mision.dificult = 4;
			}
			else if (switch_1 == 40) {
				mision.dificult = 4;
			}
			else if (switch_1 == 41) {
				mision.dificult = 5;
			}
			else if (switch_1 == 42) {
				mision.dificult = 4;
			}
			else if (switch_1 == 43) {
				mision.dificult = 5;
			}
			else if (switch_1 == 44) {
				mision.dificult = 5;
			}
			else if (switch_1 == 45) {
				mision.dificult = 3;
			}
			else if (switch_1 == 46) {
				mision.dificult = 5;
			}
			else if (switch_1 == 47) {
				mision.dificult = 5;
			}
			else if (switch_1 == 48) {
				mision.dificult = 5;
			}
			else if (switch_1 == 49) {
				mision.dificult = 5;
			}
			else if (switch_1 == 50) {
				mision.dificult = 1;
			}
			else if (switch_1 == 51) {
				mision.dificult = 1;
			}
			else if (switch_1 == 52) {
				mision.dificult = 1;
			}
			// A saved state always wins. On a fresh install missions 0 to 2 start active (state 1)
			// and the rest start waiting (state 0), with trucarMision changes: with myMission 15,
			// missions 1, 2 and 15 start active.
			if (PlayerPrefs.HasKey(mision.estadoKey)) {
				mision.estado = PlayerPrefs.GetInt(mision.estadoKey);
			}
			else if (i < 3) {
				if (trucarMision && i == 0) {
					mision.estado = 0;
				}
				else {
					mision.estado = 1;
				}
			}
			else if (trucarMision && i == myMission) {
				mision.estado = 1;
			}
			else {
				mision.estado = 0;
			}
			// Without a saved progress count the mission starts at 0.
			if (PlayerPrefs.HasKey(mision.numCompletadoKey)) {
				mision.numCompletado = PlayerPrefs.GetInt(mision.numCompletadoKey);
			}
			else {
				mision.numCompletado = 0;
			}
			missionsArray.Add(mision);
		}
		activeM1 = null;
		activeM2 = null;
		activeM3 = null;
		i = 0;
		// Sorts missions by state in index order: state 0 goes to the waiting queue in ascending
		// index, the first three state-1 missions fill activeM1, activeM2 and activeM3, and state
		// 2 goes to missionsComplete. A fourth state-1 mission is placed in none of these lists,
		// and any other state is also left out.
		for (; i < 53; i = i + 1) {
			mision = (genericMision)missionsArray[i];
			if (mision.estado == 0) {
				missionsNoComplete.Add(mision);
			}
			else if (mision.estado == 1) {
				if (activeM1 == null) {
					activeM1 = mision;
				}
				else if (activeM2 == null) {
					activeM2 = mision;
				}
				else if (activeM3 == null) {
					activeM3 = mision;
				}
			}
			else if (mision.estado == 2) {
				missionsComplete.Add(mision);
			}
		}
	}
	
	/// <summary>
	/// Writes every saved value under the same keys Awake reads, then the state and progress of all
	/// 53 missions. It needs the 53 entries in missionsArray built by Awake, so it must not run
	/// before Awake.
	/// </summary>
	public virtual void writeToDisk() {
		PlayerPrefs.SetInt("maxDistance01BRIVOLIO", maxDistance01);
		PlayerPrefs.SetInt("maxDistance02BRIVOLIO", maxDistance02);
		PlayerPrefs.SetInt("maxDistance03BRIVOLIO", maxDistance03);
		PlayerPrefs.SetInt("maxDistance04BRIVOLIO", maxDistance04);
		PlayerPrefs.SetInt("totalCoinsBRIVOLIO", totalCoins);
		PlayerPrefs.SetInt("numTurboPU", numTurboPU);
		PlayerPrefs.SetInt("tutoMalo01", tutoMalo01);
		PlayerPrefs.SetInt("tutoMalo02", tutoMalo02);
		PlayerPrefs.SetInt("tutoMalo03", tutoMalo03);
		PlayerPrefs.SetInt("tutoMalo04", tutoMalo04);
		PlayerPrefs.SetInt("numBebidaPU", numBebidaPU);
		PlayerPrefs.SetInt("numFantasma", numFantasma);
		PlayerPrefs.SetInt("numImanPU", numImanPU);
		PlayerPrefs.SetInt("numAgility", numAgility);
		PlayerPrefs.SetInt("numEscudoPU", numEscudoPU);
		PlayerPrefs.SetInt("numBoost01PU", numBoost01PU);
		PlayerPrefs.SetInt("numBoost02PU", numBoost02PU);
		PlayerPrefs.SetInt("numextraLifePU", numextraLifePU);
		PlayerPrefs.SetInt("character02", character02);
		PlayerPrefs.SetInt("character03", character03);
		PlayerPrefs.SetInt("character04", character04);
		PlayerPrefs.SetInt("character05", character05);
		PlayerPrefs.SetInt("character06", character06);
		PlayerPrefs.SetInt("selectedCharacter", selectedCharacter);
		PlayerPrefs.SetInt("zapatilla02", zapatilla02);
		PlayerPrefs.SetInt("zapatilla03", zapatilla03);
		PlayerPrefs.SetInt("zapatilla04", zapatilla04);
		PlayerPrefs.SetInt("zapatilla05", zapatilla05);
		PlayerPrefs.SetInt("zapatilla06", zapatilla06);
		PlayerPrefs.SetInt("zapatilla07", zapatilla07);
		PlayerPrefs.SetInt("selectedZapatilla", selectedZapatilla);
		PlayerPrefs.SetInt("city", city);
		PlayerPrefs.SetInt("route", route);
		PlayerPrefs.SetInt("history", history);
		PlayerPrefs.SetInt("doubleCoin", doubleCoin);
		PlayerPrefs.SetInt("isInApp", isInApp);
		PlayerPrefs.SetInt("firstTime", firstTime);
		PlayerPrefs.SetInt("upgradeApp", upgradeApp);
		int i = default(int);
		i = 0;
		for (; i < 53; i = i + 1) {
			genericMision mision = (genericMision)missionsArray[i];
			PlayerPrefs.SetInt(mision.estadoKey, mision.estado);
			PlayerPrefs.SetInt(mision.numCompletadoKey, mision.numCompletado);
		}
		// Updates the coin texture here too, so a change to doubleCoin takes effect at the next
		// save.
		if (doubleCoin == 2) {
			coinMaterial.mainTexture = coinTexture;
		}
		else {
			coinMaterial.mainTexture = coinTextureNormal;
		}
	}
	
	/// <summary>
	/// active picks the slot, 1 to 3; other values do nothing. The slot's current mission goes back
	/// to state 0 at the front of the waiting queue. Then the completed mission whose num matches
	/// mission.num is removed from missionsComplete and placed in the slot as active, with its
	/// progress count set back to oldValue.
	/// </summary>
	public virtual void resetMision(genericMision mission, int active, int oldValue) {
		int i = 0;
		genericMision mision = null;
		if (active == 1) {
			activeM1.estado = 0;
			missionsNoComplete.Unshift(activeM1);
			i = 0;
			for (; i < missionsComplete.length; i = i + 1) {
				mision = (genericMision)missionsComplete[i];
				// Matches by num and not by reference. If no completed mission matches, the slot
				// still holds the mission just put back in the queue, now in state 0.
				if (mision.num == mission.num) {
					missionsComplete.RemoveAt(i);
					activeM1 = mission;
					activeM1.estado = 1;
					activeM1.numCompletado = oldValue;
					break;
				}
			}
		}
		if (active == 2) {
			activeM2.estado = 0;
			missionsNoComplete.Unshift(activeM2);
			i = 0;
			for (; i < missionsComplete.length; i = i + 1) {
				mision = (genericMision)missionsComplete[i];
				if (mision.num == mission.num) {
					missionsComplete.RemoveAt(i);
					activeM2 = mission;
					activeM2.estado = 1;
					activeM2.numCompletado = oldValue;
					break;
				}
			}
		}
		if (active == 3) {
			activeM3.estado = 0;
			missionsNoComplete.Unshift(activeM3);
			i = 0;
			for (; i < missionsComplete.length; i = i + 1) {
				mision = (genericMision)missionsComplete[i];
				if (mision.num == mission.num) {
					missionsComplete.RemoveAt(i);
					activeM3 = mission;
					activeM3.estado = 1;
					activeM3.numCompletado = oldValue;
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Marks the mission complete in each slot whose mission has the same num, adds it to
	/// missionsComplete, and fills that slot from the front of the waiting queue. Nothing is saved
	/// here; writeToDisk has to be called to store the change.
	/// </summary>
	public virtual void finishMission(genericMision mission) {
		if (dieWin) {
			return;
		}
		MonoBehaviour.print("mision superada");
		if (activeM1 != null && activeM1.num == mission.num) {
			mission.estado = 2;
			missionsComplete.Add(mission);
			// Shift takes the oldest waiting mission, so missions become active in the order the
			// queue holds them; if Shift yields null the slot stays empty and later num checks
			// skip it.
			activeM1 = (genericMision)missionsNoComplete.Shift();
			if (activeM1 != null) {
				activeM1.estado = 1;
			}
		}
		if (activeM2 != null && activeM2.num == mission.num) {
			mission.estado = 2;
			missionsComplete.Add(mission);
			activeM2 = (genericMision)missionsNoComplete.Shift();
			if (activeM2 != null) {
				activeM2.estado = 1;
			}
		}
		if (activeM3 != null && activeM3.num == mission.num) {
			mission.estado = 2;
			missionsComplete.Add(mission);
			activeM3 = (genericMision)missionsNoComplete.Shift();
			if (activeM3 != null) {
				activeM3.estado = 1;
			}
		}
	}
	
	/// <summary>
	/// Waits three frames before destroying the store object and unloading what it used, so work
	/// still running on those frames can finish first; it must be started as a coroutine.
	/// </summary>
	public virtual IEnumerator clearStore(GameObject storeObject) {
		yield return null;
		yield return null;
		yield return null;
		Object.Destroy(storeObject);
		Resources.UnloadUnusedAssets();
	}
}
