/*
 * Starts a forest race past the tutorial, then checks that the pause menu freezes the rail
 * camera's distanceRunned and shows the mission and distance texts. It also checks that leaving
 * the pause menu either resumes the race or returns to the world select.
 */
using StandIn;
using UnityEngine;
using Xunit;

namespace AbyEscape.Tests {
	public class PauseTests {
		[Fact]
		public void PauseStopsTheRaceAndRunResumesIt() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			Engine.Run(3);
			var cam = Game.Find<CameraRunnerBrivolio>("RailCam");
			Assert.True(Player.Program.Tap("pauseButton"));
			float paused = cam.distanceRunned;
			var texts = Player.Program.Texts();
			Assert.Contains("text Challenge3Line1: \"Collect 50 coins\"", texts);
			// The label is "0.0" followed by the whole metres, so 87.4 m shows as "0.087 M".
			Assert.Contains("text currentDistance: \"0.0" + (int)paused + " M\"", texts);
			Engine.Run(3);
			Assert.True(cam.distanceRunned - paused < 0.01f);
			Assert.True(Player.Program.Tap("runCollider"));
			Engine.Run(2);
			Assert.True(cam.distanceRunned > paused + 10);
			Assert.DoesNotContain(Player.Program.Texts(), l => l.StartsWith("text currentDistance"));
		}

		[Fact]
		public void MenuUndoesTheMissionFinishedInTheRace() {
			Game.Start("Bosque01Batch", ("firstTime", 5));
			// Steps at most 20 * 30 = 600 frames, stopping as soon as the mission line has been
			// printed.
			for (int i = 0; i < 20 * 30 && !Game.Printed("mision superada"); i++) Engine.Frame();
			Player.Program.Key(KeyCode.Escape);
			Assert.True(Player.Program.Tap("menuCollider"));
			Engine.Run(1);
			Assert.Equal("selectMundoBRIVOLIO", Engine.LevelName);
			Assert.Contains("text m3Line1: \"Collect 50 coins\"", Player.Program.Texts());
		}
	}
}
