/*
 * Opens the store from the main menu on a save with a given coin count and checks purchases by
 * their saved PlayerPrefs values. Prices follow from the numbers: the magnet takes 5000 to 4800, a
 * cost of 200. The second shoes take 5000 to 3000, a cost of 2000. The first coin pack takes 5000
 * to 7000, adding 2000, and only after AmazonIAPManager is told to answer paid. OpenCoinsTab adds
 * a tap on the coins tab to OpenStore with 5000 coins.
 */
using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class StoreTests {
		// The store opened by the main menu's store button.
		public static storeUnlimited OpenStore(int coins) {
			Game.Start("firstScene", ("totalCoinsBRIVOLIO", coins));
			Player.Program.Tap("simpleButton");
			Engine.Run(1);
			Assert.True(Player.Program.Tap("storeButton"));
			Engine.Run(1);
			return Game.Find<storeUnlimited>("storeCam");
		}

		[Fact]
		public void MagnetBoughtOnYesThenBackClosesTheStore() {
			OpenStore(5000);
			Assert.Contains("text totalCoinsStore: \"005000\"", Player.Program.Texts());
			Assert.True(Player.Program.Tap("BMagnet"));
			Assert.True(Player.Program.Tap("yesCollider"));
			Assert.Equal(4800, PlayerPrefs.GetInt("totalCoinsBRIVOLIO"));
			Assert.Equal(1, PlayerPrefs.GetInt("numImanPU"));
			Engine.Run(0.2f);
			Assert.True(Player.Program.Tap("BBack"));
			Engine.Run(0.2f);
			// Closing the store removes the storeCam object, re-enables the GUI camera and must
			// print no line starting with "exception".
			Assert.Null(GameObject.FindWithTag("storeCam"));
			Assert.True(GameObject.FindWithTag("GUICam").camera.enabled);
			Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
		}

		[Fact]
		public void WithoutEnoughCoinsTheCoinsDialogLeadsToTheCoinsTab() {
			// With 100 coins the 200-coin magnet opens coinsMenu instead of SureMenu. Tapping more
			// then makes the store's coinsTransform the active tab, with the coins unchanged.
			var store = OpenStore(100);
			Assert.True(Player.Program.Tap("BMagnet"));
			Assert.True(GameObject.FindWithTag("coinsMenu"));
			Assert.Null(GameObject.FindWithTag("SureMenu"));
			Assert.True(Player.Program.Tap("moreCollider"));
			Assert.Equal(store.coinsTransform, GameObject.Find("activeP").GetComponent<activeP>().activePest);
			Assert.Equal(100, Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").totalCoins);
		}

		[Fact]
		public void BoughtShoesAreEquippedByATap() {
			OpenStore(5000);
			Assert.True(Player.Program.Tap("zapatillasPest"));
			Engine.Run(0.3f);
			Assert.True(Player.Program.Tap("BZap02"));
			Assert.True(Player.Program.Tap("yesCollider"));
			Engine.Run(0.2f);
			Assert.Equal(1, PlayerPrefs.GetInt("zapatilla02"));
			Assert.Equal(2, PlayerPrefs.GetInt("selectedZapatilla"));
			// Switching back to owned shoes only changes selectedZapatilla; the total stays 3000
			// after one 2000-coin purchase.
			Assert.True(Player.Program.Tap("BZap01"));
			Assert.Equal(1, PlayerPrefs.GetInt("selectedZapatilla"));
			Assert.True(Player.Program.Tap("BZap02"));
			Assert.Equal(2, PlayerPrefs.GetInt("selectedZapatilla"));
			Assert.Equal(3000, PlayerPrefs.GetInt("totalCoinsBRIVOLIO"));
		}

		static scoreGlobalBRIVOLIO OpenCoinsTab() {
			OpenStore(5000);
			Assert.True(Player.Program.Tap("coinsTransform"));
			Engine.Run(0.3f);
			return Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO");
		}

		[Fact]
		public void UnpaidCoinPackAddsNothing() {
			var global = OpenCoinsTab();
			Assert.True(Player.Program.Tap("BPurchase03"));
			Assert.True(Game.Printed("purchaseFailedEvent"));
			Assert.Equal(5000, global.totalCoins);
			Assert.Equal(0, global.isInApp);
			// A failed purchase leaves the coins and isInApp as they were and leaves no loading
			// object behind.
			Assert.Null(GameObject.Find("loading"));
		}

		[Fact]
		public void PaidAnswerAddsThePacksCoinsAndSetsIsInApp() {
			OpenCoinsTab();
			AmazonIAPManager.answerNextPurchasePaidForTest();
			Assert.True(Player.Program.Tap("BPurchase01"));
			Assert.Equal(7000, PlayerPrefs.GetInt("totalCoinsBRIVOLIO"));
			Assert.Equal(1, PlayerPrefs.GetInt("isInApp"));
		}

		[Fact]
		public void TrailerIsWatchedAndFreeCoinsOpenTheOfferWall() {
			var global = OpenCoinsTab();
			Assert.True(Player.Program.Tap("BWatchVideo"));
			Assert.True(Game.Printed("open url: http://www.youtube.com/watch?v=AMtc25i74YY"));
			Assert.True(global.watchedTrailer);
			Assert.True(Player.Program.Tap("BVideoColony"));
			Assert.True(Game.Printed("W3iAndroid.showOfferWall"));
			// The first mission's estado is checked only after a race level has been loaded and
			// run for 3 s.
			Application.LoadLevel("Bosque01Batch");
			Engine.Run(3);
			Assert.Equal(2, ((genericMision)global.missionsArray[0]).estado);
		}
	}
}
