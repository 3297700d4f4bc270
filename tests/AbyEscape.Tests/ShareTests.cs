/*
 * Plays forest races to the death window and taps its share buttons, checking the printed plugin
 * calls and the coins in scoreGlobalBRIVOLIO. The tests cover three cases: with no login, after
 * the test logins are set before the race, and across three races on a save with isInApp set. In
 * that last case the interstitial is cached only on the third race and no banner is created.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class ShareTests {
		// Runs the current race until its death window takes taps.
		static DieWindow Die() {
			DieWindow d = null;
			// The death window is looked up again every frame because it may not exist yet. `d &&
			// d.isDie` relies on the Unity object's bool conversion, and the lookup is bounded at
			// 1800 frames.
			for (int i = 0; i < 60 * 30 && !(d && d.isDie); i++) { Engine.Frame(); var g = GameObject.FindWithTag("CrackedScreen"); d = g ? g.GetComponent<DieWindow>() : null; }
			Assert.True(d.isDie);
			return d;
		}
		static scoreGlobalBRIVOLIO Global() { return Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO"); }

		[Fact]
		public void AFailedLoginAddsNoCoins() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			Die();
			int coins = Global().totalCoins;
			Player.Program.Tap("facebookCollider");
			Engine.Run(3);
			Player.Program.Tap("twitterCollider");
			Engine.Run(1);
			foreach (string l in new[] { "create Banner", "face login ko", "facebookLoginNO", "twitter_end" })
				Assert.True(Game.Printed(l), l);
			// A failed login must post nothing at all: no printed line may contain "post".
			Assert.DoesNotContain(Engine.Lines, l => l.Contains("post"));
			Assert.Equal(coins, Global().totalCoins);
		}

		[Fact]
		public void ALoggedInShareAdds200() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			FacebookAndroid.logInForTest();
			TwitterAndroid.logInForTest();
			Die();
			int coins = Global().totalCoins, distance = (int)Game.Find<CameraRunnerBrivolio>("RailCam").distanceRunned;
			Player.Program.Tap("facebookCollider");
			Assert.True(Game.Printed("Facebook.postMessageWithLinkAndLinkToImage: I just scored " + distance + " meters running on the Forest. Can you beat it? Try it!!! @ZallaNia S.C."));
			Assert.Equal(coins + 200, Global().totalCoins);
			Player.Program.Tap("twitterCollider");
			Assert.Contains(Engine.Lines, l => l.StartsWith("TwitterAndroid.postUpdate: I just scored " + distance + " meters in #AbyEscape #Android running on the Forest."));
			// Each logged-in share adds 200: Facebook takes the total to +200 and Twitter to +400.
			Assert.Equal(coins + 400, Global().totalCoins);
		}

		[Fact]
		public void TheFreeBuildCachesAnInterstitialOnTheThirdRaceAndShowsNoBannerAfterAnInAppPurchase() {
			Game.Start("Bosque01Batch", ("firstTime", 5), ("isInApp", 1));
			for (int race = 1; race <= 3; race++) {
				if (race > 1) { Player.Program.Tap("runButtonCollider"); Engine.Run(2); }
				Die();
				Assert.Equal(race == 3, Game.Printed("Chartboost.cacheInterstitial"));
			}
			Assert.False(Game.Printed("create Banner"));
			Assert.False(Game.Printed("AdWhirl.destroyBanner"));
		}
	}
}
