/*
 * Changes the score global's coins and missions and writes them with writeToDisk, then restarts on
 * the same prefs file to check what reloads. It also checks that the --scene flag refuses a city
 * race the save has not bought and leaves the level on firstScene.
 */
using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class SaveTests {
		[Fact]
		public void SavedCoinsAndMissionsComeBackInANewRun() {
			Game.Start("firstScene");
			var global = Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO");
			Assert.Equal(1, global.activeM1.estado);
			Assert.Equal(new[] { 0, 1, 2 }, new[] { global.activeM1.num, global.activeM2.num, global.activeM3.num });
			global.totalCoins = 1234;
			global.activeM2.numCompletado = 7;
			// Finishing the first active mission marks missionsArray[0] with estado 2 and moves
			// the active missions from 0, 1, 2 to 1, 2, 3. The old second mission's numCompletado
			// of 7 therefore comes back as activeM1's.
			global.finishMission(global.activeM1);
			global.writeToDisk();

			Game.Restart("firstScene");
			global = Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO");
			Assert.Equal(1234, global.totalCoins);
			Assert.Equal(2, ((genericMision)global.missionsArray[0]).estado);
			Assert.Equal(new[] { 1, 2, 3 }, new[] { global.activeM1.num, global.activeM2.num, global.activeM3.num });
			Assert.Equal(7, global.activeM1.numCompletado);
		}

		[Fact]
		public void SceneFlagRefusesACityRaceThatTheSaveHasNotBought() {
			Game.Start("firstScene");
			Assert.Equal(1, Player.Program.Main(new[] { "--scene", "Ciudad01Batch" }));
			Assert.Equal("firstScene", Engine.LevelName);
		}
	}
}
