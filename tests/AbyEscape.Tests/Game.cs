using System;
using System.IO;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AbyEscape.Tests {
	// Runs the game afresh through the Player's scenes, with a save of its own.
	public static class Game {
		public static string PrefsFile;

		public static void Start(string scene, params (string key, int value)[] save) {
			// A new file for every start, so no test reads a save left by another.
			PrefsFile = Path.Combine(Path.GetTempPath(), "aby-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllLines(PrefsFile, save.Select(s => "int\t" + s.key + "\t" + s.value));
			Environment.SetEnvironmentVariable("ABY_PREFS", PrefsFile);
			// With no server set, a download fails at once unless the test sets ABY_CDN itself.
			Environment.SetEnvironmentVariable("ABY_CDN", null);
			Engine.Output = null;
			Engine.Reset();
			// A new launch: no handler left on the plugins' events by the scripts of an earlier test, no login or paid answer set by one.
			foreach (FieldInfo f in typeof(FacebookManager).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.NonPublic)))
				if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null); else if (f.FieldType == typeof(bool)) f.SetValue(null, false);
			Application.systemLanguage = SystemLanguage.English;
			Player.Scenes.Register();
			Assert.Null(Player.Program.Locked(scene)); // as the Player refuses it
			Engine.Start(scene);
		}

		// A new run of the game on the same save.
		public static void Restart(string scene) {
			// The save file and ABY_PREFS are left as they are, so this run starts on the same
			// save as the last one.
			Engine.Reset();
			Engine.Start(scene);
		}

		public static T Find<T>(string tag) where T : Component { return (T)GameObject.FindWithTag(tag).GetComponent(typeof(T)); }
		public static bool Printed(string line) { return Engine.Lines.Contains(line); }
	}
}
