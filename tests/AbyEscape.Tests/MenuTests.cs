using System;
using System.Linq;
using System.Net;
using StandIn;
using UnityEngine;
using Xunit;
using P = Player.Program;

namespace AbyEscape.Tests {
	public class MenuTests {
		static void MainMenu(params (string, int)[] save) {
			Game.Start("firstScene", save);
			P.Tap("simpleButton");
			Engine.Run(1);
		}
		static string LastScene() { return Engine.Lines.Last(l => l.StartsWith("scene")); }
		// A download server on 127.0.0.1 that answers every GET with a few bytes.
		static HttpListener Cdn() {
			var l = new HttpListener();
			int port = new System.Random().Next(20000, 60000);
			l.Prefixes.Add("http://127.0.0.1:" + port + "/");
			l.Start();
			Environment.SetEnvironmentVariable("ABY_CDN", "http://127.0.0.1:" + port);
			System.Threading.Tasks.Task.Run(() => { while (l.IsListening) try { var c = l.GetContext(); c.Response.OutputStream.Write(new byte[8]); c.Response.Close(); } catch { } });
			return l;
		}

		[Fact]
		public void UnlimitedButtonLoadsTheWorldSelect() {
			MainMenu();
			Assert.True(Game.Find<ScoreManagerGlobal>("ScoreManager").isSoundMusic);
			P.Tap("unlimitedButton");
			Engine.Run(0.5f);
			Assert.Contains("selectMundoBRIVOLIO", LastScene());
		}

		[Fact]
		public void ExitDialogNoClosesItAndYesQuits() {
			MainMenu();
			P.Key(KeyCode.Escape);
			Engine.Run(0.2f);
			Assert.Contains("text text1: \"Do you really want to leave the game?\"", P.Texts());
			P.Tap("noCollider");
			Engine.Run(0.2f);
			Assert.Empty(P.Texts());
			P.Key(KeyCode.Escape);
			Engine.Run(0.2f);
			P.Tap("yesCollider");
			Engine.Run(0.2f);
			Assert.True(Engine.QuitRequested);
			Assert.True(Game.Printed("quit"));
		}

		[Fact]
		public void StoryDownloadFailsIntoTheFailMenuWithoutAServer() {
			MainMenu(("history", 1));
			P.Tap("storyModeButton");
			Engine.Run(0.5f);
			P.Tap("yesCollider");
			Engine.Run(0.5f);
			Assert.NotNull(GameObject.Find("failMenu"));
			Assert.Null(GameObject.Find("downloadMenu"));
		}

		[Fact]
		public void DownloadedStoryPackageOpensTheStoryMode() {
			MainMenu(("history", 1));
			using (var cdn = Cdn()) {
				P.Tap("storyModeButton");
				Engine.Run(0.5f);
				P.Tap("yesCollider");
				Engine.Run(1);
				P.Tap("storyModeButton");
				Engine.Run(0.5f);
			}
			Assert.Contains("Sel_FaseMundo_main", LastScene());
		}
	}
}
