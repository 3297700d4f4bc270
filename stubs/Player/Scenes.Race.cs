// The race scenes: the fox, the rail camera, the track generator with its pools of pieces, the HUD and the death
// window. One builder for the RandomLevel02 worlds (forest 1, city 2, route 3) and one for the snow world (4).
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		public const float PieceLength = 30;
		const int PoolSize = 14, CoinsPerPiece = 8, GuiLayer = 5;

		static partial void RegisterRace() {
			foreach (string s in new[] { "Bosque01Batch", "Bosque03Batch" }) Engine.RegisterScene(s, () => Race(1));
			foreach (int i in new[] { 1, 2, 3 }) {
				int n = i;
				Engine.RegisterScene("Ciudad0" + n + "Batch", () => Race(2));
				Engine.RegisterScene("Ruta0" + n + "Batch", () => Race(3));
				Engine.RegisterScene("NAVIDAD_kj_def0" + n, SnowRace);
			}
			RegisterObstacles();
		}

		// ---- a world on RandomLevel02 ----
		static void Race(int world) {
			RaceCommon(world, false);
			var generator = Generator<RandomLevel02>();
			Tracks(generator, "bs01", "bs02", "bs03");
		}

		// ---- the snow world, on RandomLevel02Navidad ----
		static void SnowRace() {
			RaceCommon(4, true);
			var level = Generator<RandomLevel02Navidad>();
			SnowEvents(level);
			Tracks(level, "bs01", "bs02", "bs03", "bsav");
			Tutorial(Piece("emptyTuto", GameObject.FindWithTag("baseTracks"), "emptyTuto", CoinsPerPiece, false, false));
		}

		// The objects of both worlds: the persistent scores if missing, the fox, the cameras, the HUD, the sounds and the death window.
		static void RaceCommon(int world, bool snow) {
			if (GameObject.FindWithTag("ScoreGlobalBRIVOLIO") == null) ScoreGlobal().mundoToLoad = world;
			Fox(snow);
			var rail = Add<CameraRunnerBrivolio>("RailCamera", null, "RailCam");
			if (snow) { Obj("avalancha", rail.gameObject); Audio(Obj("Tide", rail.gameObject)); }
			var cam = Add<Camera>("playCamera", null, "gameCam");
			cam.cullingMask = ~(1 << GuiLayer);
			// The state cameraChoque is only given a length of one second; in Unity
			// AnimationState.length is read-only and comes from a clip on the Animation.
			Add<Animation>(cam.gameObject)["cameraChoque"].length = 1;
			Add<FollowNodeBrivolio>(cam.gameObject);
			var gui = Add<Camera>("cam2d", null, "GUICam");
			gui.depth = 1;
			gui.cullingMask = 1 << GuiLayer;
			gui.transform.position = new Vector3(0, 1000, -10);
			Add<TouchesGestures>("ControlTactil");
			Add<EnergyBrivolio>("Energy", null, "Energy");
			Add<Animation>("mComplete", null, "MCompleted");
			Audio(Obj("fantasmaSound", null, "fantasmaSound"));
			Audio(Obj("clickSound", null, "clickSound"));
			var sounds = Obj("Sounds", null, "Sounds");
			foreach (string s in new[] { "sTurboIn", "sTurboOut", "sTurboLoop", "finishSound", "crashSound", "estrellado", "estrellado2",
				"estrellado_castor", "estrellado2_castor", "estrellado_rana", "estrellado2_rana", "estrellado_foca", "estrellado2_foca",
				"estrellado_trump", "estrellado_sephard" })
				Audio(Obj(s, sounds));
			var music = Add<musicBrivolio>("music", null, "musicBRIVOLIO");
			music.music1 = Audio(Obj("music1", music.gameObject));
			music.music2 = Audio(Obj("music2", music.gameObject));
			foreach (string t in new[] { "turboEff", "boostPLOW", "simpleBoost", "extralife", "excl01" }) Obj(t, null, t);
			var coins = Add<coinsCount>("coinsCount", null, "PlusPunt");
			coins.sharedMat = Add<MeshRenderer>(Obj("sharedMat", coins.gameObject));
			coins.sharedMat.sharedMaterial.shader = Shader.Find("Mobile/Particles/Alpha Blended");
			Digits(coins.gameObject, "Num_ComboS0", "Centenas", "Decenas", "Unidades");
			Digits(Add<DistanceRunned>("DistanceRunned").gameObject, "Num_Punto0", "Millares", "Centenas", "Decenas", "Unidades");
			DieWindow(snow);
			PowerUps(snow);
		}

		static void Fox(bool snow) {
			var fox = Add<FoxfRunnerBrivolio>("FoxNode", null, "FoxTag");
			fox.isNavidad = snow;
			fox.speed = 15;
			fox.gravity = 30;
			fox.jumpSpeed = 8;
			fox.velocidad_giro = 3;
			Obj("Rail", fox.gameObject);
			var node = Obj("Collision_Node", fox.gameObject, "FoxCollider", 8);
			Add<CharacterController>(node);
			Add<AnimationFoxBrivolio>(node);
			var choca = Add<FoxChocaCon>(node);
			foreach (string s in new[] { "pisadaHierva", "pisadaTierra", "pisadaAsfalto", "pisadaAgua", "pisadaMadera", "jumpSound", "jumpVoiceSound", "deslizSound", "bolaSound" })
				Audio(Obj(s, node));
			foreach (string s in new[] { "meshExtrude", "Particulas_agua", "Particulas_agua2" }) Obj(s, node);
			var malla = Obj("malla", node, "FoxMalla");
			Add<Animation>(malla);
			choca.malla = Add<MeshRenderer>(malla);
			choca.matFantasmaArray = new[] { new Material { name = "matFantasma" } };
			var zapas = Add<selectZapas>(malla);
			zapas.zapas01 = Obj("zapas01", malla); zapas.zapas02 = Obj("zapas02", malla); zapas.zapas03 = Obj("zapas03", malla);
			zapas.zapas04 = Obj("zapas04", malla); zapas.zapas05 = Obj("zapas05", malla); zapas.zapas06 = Obj("zapas06", malla);
			zapas.zapas07 = Obj("zapas07", malla);
			Add<ParticleEmitter>(Add<FoxParticle>("FoxParticle", fox.gameObject).gameObject);
			Add<ParticleEmitter>(Add<FoxParticleLow>("FoxParticleLow", fox.gameObject).gameObject);
			Add<ParticleEmitter>(Add<FoxParticle_llegaSuelo>("FoxParticle_llegaSuelo", fox.gameObject).gameObject);
			if (snow) {
				fox.snowTrail = Add<ExtrudedMeshTrail>("snowTrail", fox.gameObject);
				Add<MeshRenderer>(fox.snowTrail.gameObject);
			}
		}

		// A HUD counter: for each place a group of ten digit sprites (placeholders that show their digit).
		static void Digits(GameObject counter, string prefix, params string[] places) {
			foreach (string place in places) {
				var g = Obj(place, counter);
				for (int i = 0; i < 10; i++) Text(prefix + i, g, i.ToString());
			}
		}

		static T Generator<T>() where T : RandomLevel02 {
			var g = Obj("generator", null, "generator");
			var level = Add<T>(g);
			Add<ScoreLocalBrivolio>(g);
			Add<MissionsTexts>(g);
			var pu = Add<ColocaPowerUP>(g);
			pu.bebidaPU = PowerUp("bebidaPU"); pu.fantasmaPU = PowerUp("fantasmaPU"); pu.imanPU = PowerUp("imanPU");
			pu.turboPU = PowerUp("turboPU"); pu.agilityPU = PowerUp("agilityPU");
			return level;
		}

		// The start piece, the two speed pieces and a pool of pieces for each tag, all under "baseTracks".
		static void Tracks(RandomLevel02 level, params string[] pools) {
			var bases = GameObject.FindWithTag("baseTracks") ?? Obj("baseTracks", null, "baseTracks");
			FirstPiece(Piece("emptyTrack", bases, "emptyTrack", CoinsPerPiece, false, false));
			Piece("emptySpeed", bases, "emptySpeed", 0, false, true);
			Piece("emptySpeed2", bases, "emptySpeed2", 0, false, true);
			foreach (string tag in pools)
				for (int i = 0; i < PoolSize; i++) Piece(tag + "_" + i, bases, tag, CoinsPerPiece, i % 2 == 0, tag != "bs01" && i % 2 == 1, i % 3 == 0);
			OnTrack();
		}

		// A plain piece of track, PieceLength long from its "ref1" to its "ref2", with a floor, and on it coins in a row,
		// a shoe, an obstacle (layer 9) across the track and the power-up place "DUMMYPU".
		public static GameObject Piece(string name, GameObject parent, string tag, int coins, bool shoe, bool obstacle, bool powerUp = false) {
			var p = Obj(name, parent, tag);
			Obj("ref1", p);
			Obj("refcentro", p).transform.localPosition = new Vector3(0, 0, PieceLength / 2);
			Obj("ref2", p).transform.localPosition = new Vector3(0, 0, PieceLength);
			var floor = Add<BoxCollider>("floor", p);
			floor.transform.localPosition = new Vector3(0, -0.5f, PieceLength / 2);
			floor.size = new Vector3(10, 1, PieceLength);
			for (int i = 0; i < coins; i++) Coin(p, new Vector3(0, 1, 2 + 3 * i));
			if (shoe) Shoe(p, new Vector3(0, 1, 15.5f));
			if (obstacle) {
				var o = Add<BoxCollider>("obstacle", p, null, 9);
				o.transform.localPosition = new Vector3(0, 0.4f, 3);
				o.size = new Vector3(10, 0.8f, 0.5f);
			}
			if (powerUp) Obj("DUMMYPU", p).transform.localPosition = new Vector3(0, 1, 18);
			return p;
		}
		static void Coin(GameObject piece, Vector3 at) {
			var coin = Obj("coin", piece, "coin");
			Add<MeshRenderer>(Obj("coin", Obj("CoinRender", coin)));
			var c = Add<Coins>("coinTrigger", coin);
			Add<BoxCollider>(c.gameObject).isTrigger = true;
			Audio(c.gameObject);
			c.zapaP = Obj("zapaP", c.gameObject);
			coin.transform.localPosition = at; // after its children, so that they move with it
		}
		static void Shoe(GameObject piece, Vector3 at) {
			var z = Add<ZapatillaBrivolio>("zapatilla", piece, "Zapatilla");
			Add<BoxCollider>(z.gameObject).isTrigger = true;
			Audio(z.gameObject);
			Add<MeshRenderer>(Obj("zapatillaRender", z.gameObject));
			z.zapaP = Obj("zapaP", z.gameObject);
			z.transform.localPosition = at;
		}

		// The death window (tag "CrackedScreen"): distance, coins, the three missions and their rewards, and its buttons seen by cam2d.
		static void DieWindow(bool snow) {
			var d = Add<DieWindow>("DieWindow", null, "CrackedScreen");
			var g = d.gameObject;
			g.transform.position = new Vector3(0, 1000, 0);
			Add<Animation>(g);
			Func<string, UILabel> label = n => Add<UILabel>(n, g);
			d.distText = label("distText");
			d.coinsText = label("coinsText");
			d.coinsTotal = label("coinsTotal");
			d.coinsTrans = Obj("coinsTrans", g).transform;
			d.runButtonCollider = GuiButton("runButtonCollider", g, -2);
			d.menuButtonCollider = GuiButton("menuButtonCollider", g, 0);
			d.storeButtonCollider = GuiButton("storeButtonCollider", g, 2);
			d.gameCenterCollider = GuiButton("gameCenterCollider", g, 4);
			d.facebookCollider = GuiButton("facebookCollider", g, -4);
			d.twitterCollider = GuiButton("twitterCollider", g, 6);
			for (int i = 1; i <= 3; i++) {
				var ch = Obj("Challenge" + i, g);
				Add<MeshRenderer>(ch);
				for (int l = 1; l <= 3; l++) Add<UILabel>("Line" + l, ObjPath(ch, "toon"));
				Text("SCORE_CHAL_DONE", ch, "done");
				var nw = Obj("NEWChallenge" + i, g);
				Add<MeshRenderer>(nw);
				Add<Animation>(nw);
				for (int l = 1; l <= 2; l++) Add<UILabel>("Line" + l, ObjPath(nw, "toon"));
			}
			Func<string, TextMesh> ckf = n => { var t = Text(n, g); t.renderer.enabled = false; return t; };
			d.challenge1Line1CKF = ckf("challenge1Line1CKF"); d.challenge1Line2CKF = ckf("challenge1Line2CKF"); d.challenge1Line3CKF = ckf("challenge1Line3CKF");
			d.challenge2Line1CKF = ckf("challenge2Line1CKF"); d.challenge2Line2CKF = ckf("challenge2Line2CKF"); d.challenge2Line3CKF = ckf("challenge2Line3CKF");
			d.challenge3Line1CKF = ckf("challenge3Line1CKF"); d.challenge3Line2CKF = ckf("challenge3Line2CKF"); d.challenge3Line3CKF = ckf("challenge3Line3CKF");
			d.challenge1Line1CKFNew = ckf("challenge1Line1CKFNew"); d.challenge1Line2CKFNew = ckf("challenge1Line2CKFNew");
			d.challenge2Line1CKFNew = ckf("challenge2Line1CKFNew"); d.challenge2Line2CKFNew = ckf("challenge2Line2CKFNew");
			d.challenge3Line1CKFNew = ckf("challenge3Line1CKFNew"); d.challenge3Line2CKFNew = ckf("challenge3Line2CKFNew");
			d.highScore = Obj("highScore", g);
			d.misionCump = Obj("misionCump", g);
			d.leaderGO = Obj("leaderGO", g);
			d.leader = Add<LeaderBoardDieWin>(d.leaderGO);
			Pause(d);
			d.misionComplete = Obj("misionComplete", g);
			d.particle = Add<ParticleEmitter>("particle", g);
			d.premio1 = Obj("premio1", d.misionComplete); d.premio2 = Obj("premio2", d.misionComplete); d.premio3 = Obj("premio3", d.misionComplete);
			d.premio4 = Obj("premio4", d.misionComplete); d.premio5 = Obj("premio5", d.misionComplete);
			d.mat1 = new Material { name = "mat1" }; d.mat2 = new Material { name = "mat2" }; d.mat3 = new Material { name = "mat3" };
			d.mat4 = new Material { name = "mat4" }; d.mat5 = new Material { name = "mat5" };
			d.bigRegardS = Audio(Obj("bigRegardS", g));
			d.loading = Add<Animation>("loading", g);
			Add<MeshRenderer>(d.loading.gameObject);
			d.arrow01 = Obj("arrow01", g);
		}
		static GameObject ObjPath(GameObject parent, string name) { Transform t = parent.transform.Find(name); return t ? t.gameObject : Obj(name, parent); }
		static Collider GuiButton(string name, GameObject parent, float x) {
			var c = Add<BoxCollider>(name, parent, null, GuiLayer);
			c.transform.localPosition = new Vector3(x, -3, 0);
			c.size = new Vector3(1.5f, 1, 1);
			return c;
		}
	}
}
