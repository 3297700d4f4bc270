using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class PowerUpTests {
		// A race with the rocket tapped at the start (it passes the piñata on the second speed piece).
		static CameraRunnerBrivolio RocketRace(params (string, int)[] save) {
			Game.Start("Bosque01Batch", save);
			Engine.Run(0.5f);
			Assert.True(Player.Program.Tap("boost01SingleUse"));
			Assert.True(Game.Find<FoxfRunnerBrivolio>("FoxTag").boostStateBRIVOLIO);
			return Game.Find<CameraRunnerBrivolio>("RailCam");
		}
		static void RunToDeath() {
			var die = Game.Find<DieWindow>("CrackedScreen");
			for (int i = 0; i < 60 * 30 && !die.isDie; i++) Engine.Frame();
			Assert.True(die.isDie);
		}

		[Fact]
		public void TheRocketButtonSpendsOneAndBoosts() {
			var cam = RocketRace(("firstTime", 5), ("numBoost01PU", 2));
			Engine.Run(30);
			Assert.True(cam.distanceRunned > 750);
			Assert.Equal(1, Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").numBoost01PU);
		}

		[Fact]
		public void ThePinataAfterTheCrashCreditsItsPrize() {
			var cam = RocketRace(("firstTime", 5), ("numBoost01PU", 1));
			GameObject g = null;
			for (int i = 0; i < 60 * 30 && !g; i++) { Engine.Frame(); g = GameObject.FindWithTag("pinataScript"); }
			Assert.Equal(1, cam.numPinatas);
			var pin = g.GetComponent<pinata>();
			pin.premio = 2; // the draw is random: make it the shield
			Assert.True(Player.Program.Tap("collider1"));
			Assert.False(Game.Find<DieWindow>("CrackedScreen").isDie);
			Assert.True(Player.Program.Tap("collider2"));
			RunToDeath();
			Assert.Equal(1, PlayerPrefs.GetInt("numEscudoPU"));
			Assert.Equal(0, PlayerPrefs.GetInt("numBoost01PU"));
		}

		[Fact]
		public void AnExtraLifeContinuesTheRaceOnceAndIsSpent() {
			Game.Start("Bosque01Batch", ("firstTime", 5), ("numextraLifePU", 1));
			var cam = Game.Find<CameraRunnerBrivolio>("RailCam");
			Engine.Run(1); // the rail camera hides the button at its start
			for (int i = 0; i < 60 * 30 && !GameObject.FindWithTag("extralife"); i++) Engine.Frame();
			float crash = cam.distanceRunned;
			Assert.True(Player.Program.Tap("extralife"));
			RunToDeath();
			Assert.True(cam.distanceRunned > crash + 50);
			Assert.Equal(0, PlayerPrefs.GetInt("numextraLifePU"));
		}
	}
}
