// The scenes of the build, each a small builder: the GameObjects that the scene's scripts look up and the
// inspector fields they read, set as in the shipped free Android build, with blank placeholders for art and sound.
// An object that a script holds in an inspector field is named after that field.
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		// The build's scene list, in build order; a name without a builder is not in this build.
		// Each part of the game registers its builders in its own file (Scenes.*.cs).
		public static void Register() {
			Engine.RegisterScene("firstScene", FirstScene);
			foreach (string name in new[] { "Principal-android2", "selectMundoBRIVOLIO", "resetBrivolioMode",
				"Bosque01Batch", "Bosque03Batch", "Ciudad01Batch", "Ciudad02Batch", "Ciudad03Batch", "Ruta01Batch", "Ruta02Batch", "Ruta03Batch",
				"NAVIDAD_kj_def01", "NAVIDAD_kj_def02", "NAVIDAD_kj_def03", "Sel_FaseMundo_main", "ScoresFinalStage" })
				Engine.RegisterScene(name, null);
			RegisterMenus();
			RegisterRace();
			RegisterStore();
			RegisterStory();
		}
		static partial void RegisterMenus();
		static partial void RegisterRace();
		static partial void RegisterStore();
		static partial void RegisterStory();

		// ---- helpers ----
		public static GameObject Obj(string name, GameObject parent = null, string tag = null, int layer = 0) {
			var g = new GameObject(name);
			if (tag != null) g.tag = tag;
			g.layer = layer;
			if (parent != null) g.transform.parent = parent.transform;
			return g;
		}
		public static T Add<T>(GameObject g) where T : Component { return g.AddComponent<T>(); }
		public static T Add<T>(string name, GameObject parent = null, string tag = null, int layer = 0) where T : Component { return Obj(name, parent, tag, layer).AddComponent<T>(); }
		// A GUITexture button of w x h pixels centred at (x, y) in screen fractions.
		public static GUITexture Button(string name, float x, float y, float w = 100, float h = 60, GameObject parent = null) {
			var t = Add<GUITexture>(name, parent);
			t.transform.localScale = Vector3.zero;
			t.transform.position = new Vector3(x, y, 1);
			t.pixelInset = new Rect(-w / 2, -h / 2, w, h);
			t.texture = new Texture { name = name };
			return t;
		}
		public static TextMesh Text(string name, GameObject parent = null, string text = "") {
			var t = Add<TextMesh>(name, parent);
			t.text = text;
			t.font = new Font { name = "font" };
			Add<MeshRenderer>(t.gameObject);
			return t;
		}
		public static AudioSource Audio(GameObject g) { return Add<AudioSource>(g); }

		// ---- build index 0: the splash ----
		// The persistent scoreGlobalBRIVOLIO (tag "ScoreGlobalBRIVOLIO"), as the first scene holds it.
		public static scoreGlobalBRIVOLIO ScoreGlobal() {
			var global = Add<scoreGlobalBRIVOLIO>("ScoreGlobalBRIVOLIO", null, "ScoreGlobalBRIVOLIO");
			global.aPayVersion = false;
			global.googleOrAmazon = 1;
			global.coinMaterial = new Material { name = "coinMaterial" };
			global.coinTexture = new Texture { name = "coinTexture" };
			global.coinTextureNormal = new Texture { name = "coinTextureNormal" };
			Add<androidCBManager>(global.gameObject);
			var music = Audio(Add<ScoreManagerGlobal>("ScoreManager", null, "ScoreManager").gameObject);
			music.loop = true;
			return global;
		}

		static void FirstScene() {
			ScoreGlobal();
			Add<Camera>("Main Camera", null, "MainCamera");
			Add<GUITexture>("Loading").transform.position = new Vector3(0.5f, 0.5f, -20);
			Add<firstSceneInutilManager>("firstSceneInutilManager").simpleButton = Button("simpleButton", 0.5f, 0.5f, Screen.width, Screen.height);
		}
	}
}
