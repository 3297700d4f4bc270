/*
 * Runs whole races in the Bosque01Batch scene through the test engine, stepping frames or seconds
 * and then checking coins, records, saved PlayerPrefs, energy, death and the fox's moves. Every
 * test starts the scene afresh with firstTime set to 5 in its save.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class RaceTests {
		// A race on a save past the tutorial, run until the death window has counted it.
		static DieWindow RaceToDeath(params (string, int)[] save) {
			// Extra save entries follow firstTime, so a test can preset a record such as
			// maxDistance01BRIVOLIO.
			Game.Start("Bosque01Batch", new[] { ("firstTime", 5) }.Concat(save).ToArray());
			var die = Game.Find<DieWindow>("CrackedScreen");
			// The cap is 60 * 30 = 1800 frames; if the fox is still alive by then, the assert
			// fails.
			for (int i = 0; i < 60 * 30 && !die.isDie; i++) Engine.Frame();
			Assert.True(die.isDie);
			return die;
		}

		/// <summary>
		/// The saved coin total ends 50 above the race's coins, the record equals the distance run,
		/// and misionEstado2 is 2. Tapping run must then log resetBrivolioMode within 1.5 seconds.
		/// </summary>
		[Fact]
		public void ARaceAddsItsCoinsAndRecordThroughTheDeathWindow() {
			var die = RaceToDeath();
			int coins = Game.Find<coinsCount>("PlusPunt").coins, distance = (int)Game.Find<CameraRunnerBrivolio>("RailCam").distanceRunned;
			Assert.True(coins >= 50 && distance > 100);
			var texts = Player.Program.Texts();
			Assert.Contains("text coinsText: \"00" + coins + "\"", texts);
			Assert.Contains("text SCORE_CHAL_DONE: \"done\"", texts);
			Assert.Equal(coins + 50, PlayerPrefs.GetInt("totalCoinsBRIVOLIO"));
			Assert.Equal(distance, PlayerPrefs.GetInt("maxDistance01BRIVOLIO"));
			Assert.Equal(2, PlayerPrefs.GetInt("misionEstado2"));
			Assert.True(Player.Program.Tap("runButtonCollider"));
			Engine.Run(1.5f);
			Assert.Contains(Engine.Lines, l => l.Contains("resetBrivolioMode"));
		}

		/// <summary>
		/// Over 150 frames the count may rise by at most one per frame.
		/// </summary>
		[Fact]
		public void CoinsComeOneAtATime() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			var coins = Game.Find<coinsCount>("PlusPunt");
			int last = 0, rises = 0;
			for (int i = 0; i < 5 * 30; i++) {
				Engine.Frame();
				Assert.InRange(coins.coins - last, 0, 1);
				if (coins.coins > last) rises++;
				last = coins.coins;
			}
			Assert.True(rises >= 16); // two pieces' coins, each in its own frame
		}

		/// <summary>
		/// The death window must still fire once the 28-second shake ends, within the 38 seconds
		/// run.
		/// </summary>
		[Fact]
		public void ACrashWhileTheCameraStillPlaysIsHandledOnceItEnds() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			Animation cam = GameObject.FindWithTag("gameCam").animation;
			cam["shake"].length = 28; // still playing when the fox first crashes at 232 m
			cam.Play("shake");
			Engine.Run(38);
			Assert.True(Game.Find<DieWindow>("CrackedScreen").isDie);
		}

		/// <summary>
		/// A saved record of 5000 beats this run, so it stays and the highScore object stays
		/// inactive.
		/// </summary>
		[Fact]
		public void ABetterRecordIsKept() {
			RaceToDeath(("maxDistance01BRIVOLIO", 5000));
			Assert.Equal(5000, PlayerPrefs.GetInt("maxDistance01BRIVOLIO"));
			Assert.False(Game.Find<DieWindow>("CrackedScreen").highScore.active);
		}

		/// <summary>
		/// An energy of 1 runs out within 300 frames, ending the race with the exhaustion flag set
		/// and the bar scaled to 0 wide.
		/// </summary>
		[Fact]
		public void AnEmptyEnergyBarEndsTheRaceByExhaustion() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			var energy = Game.Find<EnergyBrivolio>("Energy");
			energy.energy = 1;
			var die = Game.Find<DieWindow>("CrackedScreen");
			for (int i = 0; i < 10 * 30 && !die.isDie; i++) Engine.Frame();
			Assert.True(die.isDie);
			Assert.True(Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").exahustion);
			Assert.Equal(0, energy.barraEnergy.transform.localScale.x);
		}

		[Fact]
		public void AShoeRefillsTheEnergyBarBySuma() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			Engine.Run(1);
			var energy = Game.Find<EnergyBrivolio>("Energy");
			energy.energy = 50;
			Transform node = GameObject.FindWithTag("FoxCollider").transform;
			// The shoe is placed 3 units ahead of the fox's collider so it is reached within the
			// half second run. With suma 20 and gasto 4, for instance, the expected energy is 50 +
			// 20 - 2 = 68.
			GameObject.FindWithTag("Zapatilla").transform.position = node.position + node.forward * 3;
			Engine.Run(0.5f);
			Assert.Equal(50 + energy.suma - energy.gasto * 0.5f, energy.energy, 0.01f);
		}

		[Fact]
		public void SwipeUpJumpsAndSwipeDownSlides() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			Engine.Run(2);
			var fox = Game.Find<FoxfRunnerBrivolio>("FoxTag");
			Transform node = fox.transform.Find("Collision_Node");
			float ground = node.position.y, top = ground;
			Player.Program.Swipe("up");
			Assert.True(fox.saltando);
			for (int i = 0; i < 20; i++) { Engine.Frame(); top = Mathf.Max(top, node.position.y); }
			Assert.True(top > ground + 0.5f);
			Engine.Run(1);
			Assert.False(fox.saltando);
			Player.Program.Swipe("down");
			Assert.True(fox.isDown);
			// Sliding must make layers 8 and 21 ignore each other's collisions.
			Assert.True(Physics.GetIgnoreLayerCollision(8, 21));
			Engine.Run(1);
			Assert.False(fox.isDown);
		}
	}
}
