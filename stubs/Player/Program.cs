// The Player: Unity's part for Aby Escape on the command line.
//   dotnet run --project stubs/Player -- [--scene NAME] [--language LANGUAGE] [STEP ...]
// STEP: tap NAME | swipe up|down|left|right | key KEYCODE | tilt X | wait SECONDS | screen | prefs
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using StandIn;
using UnityEngine;

namespace Player {
	public static class Program {
		public static int Main(string[] args) {
			Scenes.Register();
			string scene = Engine.SceneName(0);
			var steps = new List<string>(args);
			for (int i = 0; i < steps.Count - 1;) {
				if (steps[i] == "--scene") { scene = steps[i + 1]; steps.RemoveRange(i, 2); }
				else if (steps[i] == "--language") { Application.systemLanguage = (SystemLanguage)Enum.Parse(typeof(SystemLanguage), steps[i + 1], true); steps.RemoveRange(i, 2); }
				else i++;
			}
			string locked = Locked(scene);
			if (locked != null) { Console.Error.WriteLine(locked); return 1; }
			Engine.Start(scene);
			for (int i = 0; i < steps.Count && !Engine.QuitRequested; i++) {
				string step = steps[i], arg = i + 1 < steps.Count ? steps[i + 1] : null;
				switch (step) {
					case "screen": Screen(); break;
					case "prefs": Prefs(); break;
					case "tap": Tap(arg); i++; break;
					case "swipe": Swipe(arg); i++; break;
					case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), arg, true)); i++; break;
					case "tilt": Input.acceleration = new Vector3(0, -Num(arg), 0); i++; break; // the phone held sideways, tilted X to the right
					case "wait": Engine.Run(Num(arg)); i++; break;
					default: Console.Error.WriteLine("unknown step: " + step); return 2;
				}
			}
			Engine.Run(1);
			return 0;
		}

		// A scene that the game sells starts only on a save that holds its unlock: why not, or null.
		public static string Locked(string scene) {
			string key = Array.IndexOf(StoryScenes, scene) >= 0 ? "history" : scene.StartsWith("Ciudad") ? "city" : scene.StartsWith("Ruta") ? "route" : null;
			return key == null || PlayerPrefs.GetInt(key) >= 1 ? null : scene + " is sold by the game: it needs " + key + " 1 or more in the save";
		}
		static readonly string[] StoryScenes = { "1scene", "ScoresFinalStage", "SelectFaseBosque", "SelectFaseCity", "SelectFaseRuta", "Intro_Ruta", "Sel_FaseMundo_main" };

		static float Num(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

		// A touch that begins and ends on the GUITexture or collider named NAME, through the camera that renders it.
		public static bool Tap(string name) {
			Vector2? at = TapPoint(name);
			if (at == null) { Engine.Output?.Invoke("nothing to tap named " + name); return false; }
			Engine.QueueTouches(new[] { new Touch { position = at.Value, phase = TouchPhase.Began, tapCount = 1 } });
			Engine.QueueTouches(new[] { new Touch { position = at.Value, phase = TouchPhase.Ended, tapCount = 1 } });
			Settle();
			return true;
		}
		public static Vector2? TapPoint(string name) {
			foreach (GameObject g in Engine.SceneObjects().Where(g => g.name == name && g.activeInHierarchy).ToList()) {
				GUITexture t = g.guiTexture;
				if (t) { Rect r = Engine.ScreenRect(t); return new Vector2(r.x + r.width / 2, r.y + r.height / 2); }
				Collider c = g.collider;
				if (!c) continue;
				Camera cam = Camera.allCameras.Where(k => k.Renders(g)).OrderByDescending(k => k.depth).FirstOrDefault();
				if (cam) return cam.WorldToScreenPoint(c.bounds.center);
			}
			return null;
		}

		public static void Swipe(string direction) {
			Vector2 from = new Vector2(UnityEngine.Screen.width / 2f, UnityEngine.Screen.height / 2f), step;
			switch (direction) {
				case "up": step = new Vector2(0, 40); break;
				case "down": step = new Vector2(0, -40); break;
				case "left": step = new Vector2(-60, 0); break;
				default: step = new Vector2(60, 0); break;
			}
			Engine.QueueTouches(new[] { new Touch { position = from, phase = TouchPhase.Began } });
			for (int i = 1; i <= 4; i++) Engine.QueueTouches(new[] { new Touch { position = from + step * i, deltaPosition = step, phase = TouchPhase.Moved } });
			Engine.QueueTouches(new[] { new Touch { position = from + step * 4, phase = TouchPhase.Ended } });
			for (int i = 0; i < 6; i++) Engine.Frame();
		}

		public static void Key(KeyCode key) {
			Engine.QueueKey(key);
			Settle();
		}

		// A tap or a key runs a fifth of a second, so what it starts has taken its first steps.
		static void Settle() { for (int i = 0; i < 6 && !Engine.QuitRequested; i++) Engine.Frame(); }

		public static void Screen() {
			Engine.Output?.Invoke("scene: " + Engine.LevelName);
			foreach (string line in Texts()) Engine.Output?.Invoke(line);
		}
		// One line per active text: TextMesh (with its renderer on), GUIText, UILabel.
		public static List<string> Texts() {
			var lines = new List<string>();
			foreach (GameObject g in Engine.SceneObjects().Where(g => g.activeInHierarchy).ToList()) {
				Renderer r = g.renderer;
				TextMesh tm = g.GetComponent<TextMesh>();
				if (tm && (!r || r.enabled)) lines.Add(Line(g, tm.text));
				GUIText gt = g.guiText;
				if (gt && gt.enabled) lines.Add(Line(g, gt.text));
				UILabel ul = g.GetComponent<UILabel>();
				if (ul && ul.enabled) lines.Add(Line(g, ul.text));
			}
			return lines;
		}
		static string Line(GameObject g, string text) { return "text " + g.name + ": \"" + (text ?? "").Replace("\n", "\\n") + "\""; }

		public static void Prefs() {
			foreach (var kv in Engine.Prefs()) Engine.Output?.Invoke("pref " + kv.Key + " = " + kv.Value);
		}
	}
}
