using StandIn;
using UnityEngine;
using Xunit;
using P = Player.Program;

namespace AbyEscape.Tests {
	public class TutorialTests {
		[Fact]
		public void TheJumpLessonHoldsTheFoxUntilItJumps() {
			Game.Start("NAVIDAD_kj_def01");
			var fox = Game.Find<FoxfRunnerBrivolio>("FoxTag");
			// Caps the wait at 1200 frames, so a lesson that never triggers fails the assert below
			// instead of hanging.
			for (int i = 0; i < 30 * 40 && !fox.invalidateAgacho; i++) Engine.Frame();
			Engine.Frame();
			Assert.True(fox.invalidateAgacho);
			Assert.Equal(0.01f, Time.timeScale);
			Assert.Contains("text snowText03: \"Slide up the \\nscreen to jump\"", P.Texts());
			// A down swipe must not end the jump lesson: the fox stays held and does not crouch.
			P.Swipe("down");
			Engine.Run(2);
			Assert.True(fox.invalidateAgacho && !fox.isDown);
			// Only the up swipe ends the lesson, restoring the normal time scale.
			P.Swipe("up");
			Engine.Run(0.5f);
			Assert.False(fox.invalidateAgacho);
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void ASignIsWrittenInTheDevicesLanguage() {
			Game.Start("firstScene");
			// Set before Engine.Start, so the tutorial scene loads with French signs.
			Application.systemLanguage = SystemLanguage.French;
			Engine.Start("NAVIDAD_kj_def01");
			Engine.Run(1);
			Assert.Contains("text snowText01: \"Aby semble avoir \\ndes problèmes.\"", P.Texts());
		}

		// The coin sign follows the two lessons: in Korean it tells of the coins, not of the obstacles again.
		[Fact]
		public void TheCoinSignAfterTheLessonsTellsOfTheCoins() {
			Game.Start("firstScene");
			Application.systemLanguage = SystemLanguage.Korean;
			Engine.Start("NAVIDAD_kj_def01");
			Engine.Run(16);
			P.Swipe("up");
			Engine.Run(3);
			P.Swipe("down");
			Engine.Run(4);
			Assert.Contains("text snowText05: \"코인! 코인을 모아 \\n탈출에 도움이 되는 \\n아이템을 구입하세요\"", P.Texts());
		}
	}
}
