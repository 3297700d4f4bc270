using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class PowerUpTests {
		// A race with a rocket tapped at the start (it passes the piñata on the second speed piece).
		static CameraRunnerBrivolio RocketRace(string rocket, params (string, int)[] save) {
			Game.Start("Bosque01Batch", save);
			Engine.Run(0.5f);
			Assert.True(Player.Program.Tap(rocket));
			Assert.True(Game.Find<FoxfRunnerBrivolio>("FoxTag").boostStateBRIVOLIO);
			return Game.Find<CameraRunnerBrivolio>("RailCam");
		}
		static void RunToDeath() {
			var die = Game.Find<DieWindow>("CrackedScreen");
			// Runs at most 60 s at 30 frames a second.
			for (int i = 0; i < 60 * 30 && !die.isDie; i++) Engine.Frame();
			Assert.True(die.isDie);
		}

		// A race with one power-up of the store's level 1 placed just ahead of the fox.
		static Transform TakePowerUp(string key, System.Func<ColocaPowerUP, GameObject> prefab) {
			Game.Start("Bosque01Batch", ("firstTime", 5), (key, 1));
			Engine.Run(0.5f);
			Transform node = GameObject.FindWithTag("FoxCollider").transform;
			// The power-up goes 5 units ahead on z, in the fox's row, so the fox runs into it.
			Object.Instantiate(prefab(Game.Find<ColocaPowerUP>("generator")), node.position + new Vector3(0, 0, 5), Quaternion.identity);
			return node;
		}
		// A wall across the track (layer 9, as the pieces' obstacles) at z.
		static void Wall(float z) {
			var c = Player.Scenes.Add<BoxCollider>("wall", null, null, 9);
			c.transform.position = new Vector3(0, 0.4f, z);
			c.size = new Vector3(10, 0.8f, 0.5f);
		}

		[Fact]
		public void TheGhostPassesAnObstacle() {
			Transform node = TakePowerUp("numFantasma", pu => pu.fantasmaPU);
			var fox = Game.Find<FoxfRunnerBrivolio>("FoxTag");
			// The wall is 30 units ahead, so the fox meets it while still invisible. It must end
			// up more than 1 unit past it.
			float wall = node.position.z + 30;
			Wall(wall);
			Engine.Run(2.5f);
			Assert.True(fox.isInvisibleBoostBrivolio && !fox.placaje && node.position.z > wall + 1);
			Engine.Run(7.5f); // level 1 lasts 6 s, then the fox fades back in 2 s
			Assert.False(fox.isInvisibleBoostBrivolio);
			// Once faded back, a wall 5 units ahead must tackle within a second.
			Wall(node.position.z + 5);
			Engine.Run(1);
			Assert.True(fox.placaje);
		}

		[Fact]
		public void TheDrinkHoldsTheEnergyBarFullWhileItLasts() {
			Transform node = TakePowerUp("numBebidaPU", pu => pu.bebidaPU);
			var energy = Game.Find<EnergyBrivolio>("Energy");
			Input.acceleration = new Vector3(0, -1, 0); // off the shoes' row once the drink is taken
			Engine.Run(1.2f);
			Input.acceleration = Vector3.zero;
			Assert.True(energy.getBebidaPU() && node.position.x > 2);
			// 1.2 + 3.5 = 4.7 s, still inside the drink's 5 s.
			Engine.Run(3.5f); // level 1 lasts 5 s
			Assert.Equal(100, energy.energy);
			// 6.7 s in total, past the 5 s.
			Engine.Run(2);
			Assert.False(energy.getBebidaPU());
			Assert.True(energy.energy < 100);
		}

		[Fact]
		public void TheMagnetTakesACoinBesideTheFox() {
			Transform node = TakePowerUp("numImanPU", pu => pu.imanPU);
			var fox = Game.Find<FoxfRunnerBrivolio>("FoxTag");
			var coins = Game.Find<coinsCount>("PlusPunt");
			Input.acceleration = new Vector3(0, -1, 0); // tilted right: the fox leaves the coins' row
			Engine.Run(1.2f);
			Input.acceleration = Vector3.zero;
			Assert.True(fox.isIman && node.position.x > 2);
			// Counted once off the coins' row, so any rise comes from the magnet.
			int before = coins.coins;
			Engine.Run(1);
			Assert.True(coins.coins > before);
			// 2.2 + 3.5 = 5.7 s, past the 5 s.
			Engine.Run(3.5f); // level 1 lasts 5 s
			Assert.False(fox.isIman);
			before = coins.coins;
			Engine.Run(1);
			Assert.Equal(before, coins.coins);
		}

		[Fact]
		public void TheRocketButtonSpendsOneAndBoosts() {
			// The save holds 2 rockets. The tap spends one, leaving 1.
			var cam = RocketRace("boost01SingleUse", ("firstTime", 5), ("numBoost01PU", 2));
			Engine.Run(30);
			// The boost carries the race past 750 m in about 30.5 s.
			Assert.True(cam.distanceRunned > 750);
			Assert.Equal(1, Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").numBoost01PU);
		}

		[Fact]
		public void ThePinataAfterTheCrashCreditsItsPrize() {
			var cam = RocketRace("boost02SingleUse", ("firstTime", 5), ("numBoost02PU", 1)); // 1500 m: the piñata's piece comes back
			GameObject g = null;
			// Searches up to 60 s for the piñata by tag. A null GameObject counts as false, so the
			// loop goes on while it is absent.
			for (int i = 0; i < 60 * 30 && !g; i++) { Engine.Frame(); g = GameObject.FindWithTag("pinataScript"); }
			Assert.Equal(1, cam.numPinatas);
			var pin = g.GetComponent<pinata>();
			pin.premio = 2; // the draw is random: make it the shield
			Assert.True(Player.Program.Tap("collider1"));
			// The first tap does not end the race; the death window is still closed.
			Assert.False(Game.Find<DieWindow>("CrackedScreen").isDie);
			Assert.True(Player.Program.Tap("collider2"));
			RunToDeath();
			// Prize 2 is credited as one shield. The only rocket is spent.
			Assert.Equal(1, PlayerPrefs.GetInt("numEscudoPU"));
			Assert.Equal(0, PlayerPrefs.GetInt("numBoost02PU"));
		}

		[Fact]
		public void AnExtraLifeContinuesTheRaceOnceAndIsSpent() {
			Game.Start("Bosque01Batch", ("firstTime", 5), ("numextraLifePU", 1));
			var cam = Game.Find<CameraRunnerBrivolio>("RailCam");
			Engine.Run(1); // the rail camera hides the button at its start
			// The extra-life button shows up at the crash. Its distance is the crash point.
			for (int i = 0; i < 60 * 30 && !GameObject.FindWithTag("extralife"); i++) Engine.Frame();
			float crash = cam.distanceRunned;
			Assert.True(Player.Program.Tap("extralife"));
			RunToDeath();
			// Continuing must carry the fox more than 50 m beyond the crash.
			Assert.True(cam.distanceRunned > crash + 50);
			Assert.Equal(0, PlayerPrefs.GetInt("numextraLifePU"));
		}
	}
}
