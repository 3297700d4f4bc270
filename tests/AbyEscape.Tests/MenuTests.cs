/*
 * Drives the main menu and the world select with the Player's taps, swipes and keys, advancing
 * engine time between inputs, and checks the level by LevelName or by the last line the engine
 * printed that starts with "scene". MainMenu and WorldSelect build the starting state in order: a
 * fresh Game.Start on firstScene with the given save, then the simple button, and for WorldSelect
 * also the unlimited button and one left swipe. Download tests either run with no server and
 * expect the fail menu, or open Cdn around the taps so the package fetch succeeds.
 */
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
			Assert.Equal("Principal-android2", Engine.LevelName);
		}
		// The world select with the forest centred (one swipe left) and the city beside it.
		static void WorldSelect(params (string, int)[] save) {
			MainMenu(save);
			P.Tap("unlimitedButton");
			Engine.Run(1);
			P.Swipe("left");
			Engine.Run(1);
		}
		/// <summary>
		/// Enumerable.Last with a predicate throws InvalidOperationException when no printed line
		/// starts with "scene", so a test calling this before any level load fails there.
		/// </summary>
		static string LastScene() { return Engine.Lines.Last(l => l.StartsWith("scene")); }
		// A download server on 127.0.0.1 that answers every GET with a few bytes.
		static HttpListener Cdn() {
			var l = new HttpListener();
			// Next's upper bound is exclusive, so the port lies in 20000 to 59999.
			int port = new System.Random().Next(20000, 60000);
			l.Prefixes.Add("http://127.0.0.1:" + port + "/");
			l.Start();
			Environment.SetEnvironmentVariable("ABY_CDN", "http://127.0.0.1:" + port);
			// Each request gets 8 zero bytes and is closed. When the using block disposes the
			// listener, GetContext throws; the catch swallows it and IsListening, now false, ends
			// the loop.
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

		/// <summary>
		/// Downloads the story package in one run, then restarts on the same save file with no
		/// server to show that the package was kept.
		/// </summary>
		[Fact]
		public void StoryPackageDownloadedInOneRunOpensTheStoryModeInTheNext() {
			MainMenu(("history", 1));
			using (var cdn = Cdn()) {
				P.Tap("storyModeButton");
				Engine.Run(0.5f);
				P.Tap("yesCollider");
				Engine.Run(1);
			}
			// Cdn set ABY_CDN, and Game.Restart does not clear it as Game.Start does, so it is
			// cleared here to keep the second run from reaching any server.
			Environment.SetEnvironmentVariable("ABY_CDN", null);
			Game.Restart("firstScene");
			P.Tap("simpleButton");
			Engine.Run(1);
			Assert.True(Game.Printed("loading History package...."));
			P.Tap("storyModeButton");
			Engine.Run(0.5f);
			Assert.Contains("Sel_FaseMundo_main", LastScene());
		}

		[Fact]
		public void TappingTheForestLoadsAForestRace() {
			// A firstTime of 3 is raised to 4 by the forest tap, and mundoToLoad is set to 1; the
			// race scene may be Bosque01Batch or Bosque03Batch.
			WorldSelect(("firstTime", 3));
			P.Tap("bosqueButton");
			Engine.Run(1);
			var global = Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO");
			Assert.Equal(1, global.mundoToLoad);
			Assert.Equal(4, global.firstTime);
			Assert.Matches("Bosque0[13]Batch", LastScene());
		}

		[Fact]
		public void CityWithoutEnoughCoinsOpensTheMoreCoinsDialog() {
			// One coin short of the city: the next test shows 5000 dropping to 1800, a price of
			// 3200. So 3199 opens moreMenu instead of sureMenu, and nothing is spent.
			WorldSelect(("totalCoinsBRIVOLIO", 3199));
			P.Tap("ciudadButton");
			Engine.Run(0.5f);
			Assert.NotNull(GameObject.Find("moreMenu"));
			Assert.Null(GameObject.Find("sureMenu"));
			Assert.Equal(3199, Game.Find<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO").totalCoins);
		}

		[Fact]
		public void CityBoughtWithEnoughCoinsIsSaved() {
			WorldSelect(("totalCoinsBRIVOLIO", 5000));
			P.Tap("ciudadButton");
			Engine.Run(0.5f);
			P.Tap("yesCollider");
			Engine.Run(0.5f);
			Assert.Null(GameObject.Find("sureMenu"));
			Assert.Equal(1800, PlayerPrefs.GetInt("totalCoinsBRIVOLIO"));
			Assert.Equal(1, PlayerPrefs.GetInt("city"));
		}

		[Fact]
		public void WorldsDownloadFailsIntoTheFailMenuWithoutAServer() {
			// city=1 counts the city as bought, so tapping it leads to the worlds download rather
			// than the purchase dialog.
			WorldSelect(("city", 1));
			P.Tap("ciudadButton");
			Engine.Run(0.5f);
			P.Tap("yesCollider");
			Engine.Run(0.5f);
			Assert.NotNull(GameObject.Find("failMenu"));
			Assert.Equal(0, ((selectMundoBRIVOLIO)UnityEngine.Object.FindObjectOfType(typeof(selectMundoBRIVOLIO))).focus);
		}

		[Fact]
		public void DownloadedWorldsPackagePlaysTheCity() {
			// After the first city tap and yes start the download, a second city tap plays the
			// city, loading Ciudad01, 02 or 03Batch.
			WorldSelect(("city", 1), ("firstTime", 3));
			using (var cdn = Cdn()) {
				P.Tap("ciudadButton");
				Engine.Run(0.5f);
				P.Tap("yesCollider");
				Engine.Run(1);
				P.Tap("ciudadButton");
				Engine.Run(1);
			}
			Assert.Matches("Ciudad0[123]Batch", LastScene());
		}
	}
}
