/*
 * Starts a scene named "Race+" plus an obstacle kind, always on a save with firstTime 5, and lets
 * it run for a set time before reading the fox's flags and object positions. Race sets the fox's
 * escudo flag before the first frame, so the shield holds from the start. Each call to Race is a
 * fresh Game.Start, so two races in one test share no state.
 */
using StandIn;
using UnityEngine;
using Xunit;
using P = Player.Program;

namespace AbyEscape.Tests {
	public class ObstacleTests {
		static FoxfRunnerBrivolio Race(string kind, float seconds, bool shield = false) {
			Game.Start("Race+" + kind, ("firstTime", 5));
			var fox = Game.Find<FoxfRunnerBrivolio>("FoxTag");
			fox.escudo = shield;
			Engine.Run(seconds);
			return fox;
		}

		[Fact]
		public void AnEnemyCrashesTheFoxUnlessTheShieldPushesItAway() {
			var fox = Race("Enemigo1", 4);
			Assert.True(fox.placaje && fox.isChoqueMalo1);
			// With the shield, no placaje occurs, the enemy's capsule has been pushed past x 30 by
			// 3.3 s, and two seconds later malos counts the one enemy.
			fox = Race("Enemigo1", 3.3f, true);
			Assert.False(fox.placaje);
			Assert.True(GameObject.Find("emptyTrack/Enemigo1/Capsule").transform.position.x > 30);
			Engine.Run(2);
			Assert.Equal(1, Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").malos);
		}

		[Fact]
		public void CrossingItsTriggerRollsTheLogsThatCrashTheFox() {
			var fox = Race("Desparrame", 2);
			Transform log = GameObject.Find("emptyTrack/Desparrame/Desparrame").transform.Find("Tronco");
			Assert.False(log.gameObject.active);
			Engine.Run(1);
			Assert.True(log.gameObject.active && log.position.x < 2);
			Assert.True(fox.placaje);
		}

		[Fact]
		public void TheFallingBadGuysFirstMeetingShowsItsDialogOnceAndSetsTutoMalo01() {
			Game.Start("Race+Malo", ("firstTime", 5), ("tutoMalo01", 0));
			Engine.Run(3);
			Assert.True(GameObject.FindWithTag("excl01").renderer.enabled);
			Assert.True(GameObject.Find("xplosionAnim").transform.parent == null);
			Engine.Run(2.5f);
			Assert.Contains(P.Texts(), t => t.StartsWith("text snowText06: \"Damn!"));
			P.Key(KeyCode.Space);
			Engine.Run(1);
			P.Key(KeyCode.Space);
			Engine.Run(8);
			Assert.Equal(1, PlayerPrefs.GetInt("tutoMalo01"));
			// Restart reuses the save file, which now holds tutoMalo01 = 1, so the second run
			// prints tuto02 but never tuto03.
			Game.Restart("Race+Malo");
			Engine.Run(8);
			Assert.True(Game.Printed("tuto02") && !Game.Printed("tuto03"));
		}
	}
}
