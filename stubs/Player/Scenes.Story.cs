// Story mode, the scenes of the downloaded story package: a stage "<N>scene" (the fox on a straight route, its
// shoes and finish, the stage's score, HUD, power-up and pause buttons, the first stage's tutorial), the results
// screen, the stage selects' back button, the route intro and the story map.
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		const int StageShoes = 10, RoutePoints = 60, RouteWidth = 2000; // wide enough for a fox steered one way all the stage
		static readonly float[] TutoTriggers = { 45, 225, 300 }; // the fox's z when stage 1's lessons begin

		static partial void RegisterStory() {
			Engine.RegisterScene("1scene", () => Stage(1));
			Engine.RegisterScene("ScoresFinalStage", ScoresFinalStage);
			foreach (string s in new[] { "SelectFaseBosque", "SelectFaseCity", "SelectFaseRuta" }) Engine.RegisterScene(s, SelectFase);
			Engine.RegisterScene("Intro_Ruta", IntroRuta);
			Engine.RegisterScene("Sel_FaseMundo_main", StoryMap);
		}

		// The persistent ScoreManager (and scoreGlobalBRIVOLIO) when a story scene is started on its own.
		static ScoreManagerGlobal StoryGlobal() {
			if (GameObject.FindWithTag("ScoreManager") == null) ScoreGlobal();
			return GameObject.FindWithTag("ScoreManager").GetComponent<ScoreManagerGlobal>();
		}
		// A graphic's placeholder that shows its name while it is on.
		static GameObject Mark(string name, GameObject parent, string tag = null) {
			var g = Text(name, parent, name).gameObject;
			if (tag != null) g.tag = tag;
			return g;
		}
		static Camera MainCamera(GameObject parent = null) {
			var cam = Add<Camera>("Main Camera", parent, "MainCamera");
			Add<AudioListener>(cam.gameObject);
			return cam;
		}

		// ---- a stage ----
		static void Stage(int n) {
			StoryGlobal();
			Fox(false);
			Add<AnimationFox>(GameObject.FindWithTag("FoxCollider"));
			foreach (string s in new[] { "EscudoFox", "ImanFox" }) Mark(s, GameObject.Find("FoxNode"), s);
			var points = Obj("PointsToGo");
			for (int i = 1; i <= RoutePoints; i++) Obj("point" + i.ToString("000"), points).transform.position = new Vector3(0, 0, 30 * (i - 1));
			var floor = Add<BoxCollider>("floor");
			floor.transform.position = new Vector3(0, -0.5f, 15 * RoutePoints);
			floor.size = new Vector3(RouteWidth, 1, 30 * RoutePoints);
			var shoes = Obj("Zapatillas");
			for (int i = 0; i < StageShoes; i++) Shoe(shoes, new Vector3(0, 1, 450 + 120 * i)); // on the route, after the lessons
			var finish = Add<TriggerFinishStage>("finish"); // a few points before the route's last
			finish.transform.position = new Vector3(0, 1, 30 * (RoutePoints - 4));
			var line = Add<BoxCollider>(finish.gameObject);
			line.size = new Vector3(RouteWidth, 4, 1);
			line.isTrigger = true;
			// The camera's follow script, off: it follows the race's rail camera (CameraRunnerBrivolio), which needs the
			// race's track generator; the tutorial's triggers only turn it toward their signs.
			var follow = Add<FollowNodeBrivolio>("FollowNode");
			follow.enabled = false;
			MainCamera(follow.gameObject);
			Add<Camera>("playCamera", null, "gameCam");
			Add<TouchesGestures>("ControlTactil");
			Add<Animation>("mComplete", null, "MCompleted");
			Obj("CrackedScreen", null, "CrackedScreen");
			foreach (string t in new[] { "turboEff", "boostPLOW", "simpleBoost" }) Obj(t, null, t);
			var sounds = Obj("Sounds", null, "Sounds");
			foreach (string s in new[] { "sTurboIn", "sTurboOut", "sTurboLoop", "finishSound" }) Audio(Obj(s, sounds));
			foreach (string s in new[] { "fantasmaSound", "clickSound", "backSound" }) Audio(Obj(s, null, s));
			Audio(Obj("Audioclip1", Add<StageScore>("StageScore", null, "falseScore").gameObject)).loop = true;
			Audio(Add<murmulloSound>("murmullo").gameObject);

			Digits(Add<puntSprites>("puntSprites", null, "Cont_zap").gameObject, "Num_Punto0", "Millares", "Centenas", "Decenas", "Unidades");
			var plus = Add<plusSprites>("plusSprites", null, "PlusPunt").gameObject;
			Add<animPlusPunt>(plus); Add<Animation>(plus);
			Digits(plus, "Num_ComboS0", "Centenas", "Decenas", "Unidades");
			var combo = Add<comboSprites>("comboSprites", null, "ComboCount").gameObject;
			Add<comboAnim>(combo); Add<Animation>(combo);
			Digits(combo, "Num_Combo0", "Decenas", "Unidades");

			var tactil = Add<tactilButtons>("tactilButtons");
			Add<Iman>(tactil.gameObject); Add<qa>(tactil.gameObject);
			tactil.button1 = Button("button1", 0.08f, 0.45f, 70, 70);
			tactil.button2 = Button("button2", 0.08f, 0.3f, 70, 70);
			tactil.button3 = Button("button3", 0.08f, 0.15f, 70, 70);
			tactil.fantasmaDisable = new Texture { name = "fantasmaDisable" };
			tactil.imanDisable = new Texture { name = "imanDisable" };
			tactil.escudoDisable = new Texture { name = "escudoDisable" };

			var pause = Add<PauseButton>(Button("PauseButton", 0.93f, 0.9f, 60, 60).gameObject);
			pause.resume = Button("resume", 0.5f, 0.65f, 200, 60);
			pause.restart = Button("restart", 0.5f, 0.5f, 200, 60);
			pause.selectScene = Button("selectScene", 0.5f, 0.35f, 200, 60);
			Mark("PauseFondo", null, "PauseFondo");

			if (n == 1) {
				var tuto = Add<Tutorial>("Tutorial");
				foreach (string s in new[] { "PlaneMove", "PlaneSalto", "PlaneDesliz" }) Mark(s, tuto.gameObject);
				// A trigger where each lesson begins (steer at 3 s, jump at 15 s, slide at 20 s): each frees its control.
				for (int num = 1; num <= 3; num++) {
					var sendos = Add<pauseForTuto01>("pauseForTuto01");
					sendos.num = num;
					sendos.transform.position = new Vector3(0, 1, TutoTriggers[num - 1]);
					var box = Add<BoxCollider>(sendos.gameObject);
					box.size = new Vector3(10, 4, 1);
					box.isTrigger = true;
					sendos.target = Obj("target", sendos.gameObject).transform;
					sendos.target.localPosition = new Vector3(0, 2, 20);
				}
			}
		}

		// ---- the results screen ----
		static void ScoresFinalStage() {
			if (GameObject.FindWithTag("ScoreManager") == null) {
				// Started on its own: stage 1 finished with all its shoes, as StageScore.FinishStage leaves it.
				var g = StoryGlobal();
				int score = 0;
				for (int combo = 1; combo <= StageShoes; combo++) score += 10 * combo;
				g.WriteTemp(score);
				g.sceneMAX = g.sceneZapasScore = StageShoes;
				g.sceneToLoad = 2;
			}
			MainCamera();
			var m = Add<muestraScores>("muestraScores");
			Func<string, float, Animation> star = (s, x) => { var a = Add<Animation>(s); a.transform.position = new Vector3(x, 2, 10); return a; };
			m.estrella1 = star("estrella1", -4); m.estrella2 = star("estrella2", -2); m.estrella3 = star("estrella3", 0);
			m.estrella4 = star("estrella4", 2); m.estrella5 = star("estrella5", 4);
			m.numZapText = Text("numZapText");
			m.puntacionText = Text("puntacionText");
			m.buttonSig = Button("buttonSig", 0.8f, 0.15f, 160, 60);
			m.buttonSelect = Button("buttonSelect", 0.5f, 0.15f, 160, 60);
			m.buttonReset = Button("buttonReset", 0.2f, 0.15f, 160, 60);
			m.buttonTwitter = Button("buttonTwitter", 0.9f, 0.9f, 60, 60);
			m.buttonFacebook = Button("buttonFacebook", 0.8f, 0.9f, 60, 60);
			m.clickSound = Sound("clickSound"); m.pointsSound = Sound("pointsSound");
			m.zapaSoundSound = Sound("zapaSoundSound"); m.estrellaSound = Sound("estrellaSound");
		}

		// ---- a world's stage select: its back button to the story map ----
		static void SelectFase() {
			StoryGlobal();
			Camera cam = MainCamera();
			cam.orthographic = true;
			cam.orthographicSize = 16;
			var b = Add<selectFaseManagerBack>("selectFaseManagerBack");
			b.backButton = Box("backButton", cam.gameObject, -12, 8, 3, 3).transform;
			b.backButton.localPosition += new Vector3(0, 0, 10);
			b.clickSound = Sound("clickSound");
			b.backSound = Sound("backSound");
			b.backAnimation = Add<Animation>(b.backButton.gameObject);
			b.fondo1 = Obj("fondo1").transform;
			b.fondo2 = Obj("fondo2").transform;
			Obj("Zapatilla", null, "Zapatilla");
		}

		// ---- the route's intro, before stage 21 ----
		static void IntroRuta() {
			StoryGlobal();
			MainCamera().orthographic = true;
			Sound("jingle").gameObject.tag = "jingle";
			var intro = Add<RutaIntromanager>("RutaIntromanager");
			Audio(intro.gameObject).clip = new AudioClip { name = "citySound", length = 1 };
		}

		// ---- the story map ----
		static void StoryMap() {
			var map = Add<AndroidStoryMode>("AndroidStoryMode", MainCamera().gameObject);
			map.transform1 = Obj("transform1", map.gameObject).transform; map.transform2 = Obj("transform2", map.gameObject).transform;
			map.transform3 = Obj("transform3", map.gameObject).transform; map.transform4 = Obj("transform4", map.gameObject).transform;
		}
	}
}
