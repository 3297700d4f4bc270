using StandIn;
using UnityEngine;
using Xunit;
using P = Player.Program;

namespace AbyEscape.Tests {
	public class StoryTests {
		// Stage 1 played to its end: its lessons (the jump, then the slide), its ten shoes in a row, its finish, its results.
		[Fact]
		public void StageOnePlayedToItsEndReachesItsResultsWithItsShoesAndScore() {
			Game.Start("1scene", ("history", 1));
			// 18 s reaches the jump lesson, and 5.5 s more reaches the slide lesson.
			Engine.Run(18);
			P.Swipe("up");
			Engine.Run(5.5f);
			P.Swipe("down");
			// 110 s more is enough to reach the results scene.
			Engine.Run(110);
			Assert.Equal("ScoresFinalStage", Engine.LevelName);
			Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
			// The score is shown in four digits, so 550 reads "0550". The same 550 is saved.
			Assert.Contains("text puntacionText: \"0550\"", P.Texts());
			Assert.Contains("text numZapText: \"x 10/10\"", P.Texts());
			Assert.Equal(550, PlayerPrefs.GetInt("puntuacion1scene"));
			Assert.Equal(5, PlayerPrefs.GetInt("estrellas1scene"));
		}

		[Fact]
		public void AfterTheJumpLessonsTriggerASwipeUpJumps() {
			Game.Start("1scene", ("history", 1));
			Engine.Run(18); // each lesson's trigger pauses the stage for about a second
			Assert.Contains("text PlaneSalto: \"PlaneSalto\"", P.Texts());
			P.Swipe("up");
			Assert.True(Game.Find<FoxfRunner>("FoxTag").saltando);
			Assert.DoesNotContain("text PlaneSalto: \"PlaneSalto\"", P.Texts());
			Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
		}

		[Fact]
		public void ShieldButtonShieldsTheRunningFoxForAWhile() {
			Game.Start("1scene", ("history", 1));
			Engine.Run(1);
			var fox = Game.Find<FoxfRunner>("FoxTag");
			Transform node = fox.transform.Find("Collision_Node");
			float z = node.position.z;
			Assert.True(P.Tap("button3"));
			Assert.True(fox.escudo && GameObject.FindWithTag("EscudoFox") != null);
			// The shield is spent: the score loses it and the button shows its disabled texture.
			Assert.False(Game.Find<StageScore>("ScoreLocal").numEscudo);
			Assert.Equal("escudoDisable", GameObject.Find("button3").guiTexture.texture.name);
			Engine.Run(11); // ten seconds of the stage, and the first lesson's trigger that pauses it
			Assert.False(fox.escudo);
			// The fox keeps running with the shield, more than 100 units in 11 s.
			Assert.True(node.position.z > z + 100);
		}
	}
}
