// The menus: the main menu (Principal-android2) and the world select (selectMundoBRIVOLIO).
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static partial void RegisterMenus() {
			Engine.RegisterScene("Principal-android2", MainMenu);
			Engine.RegisterScene("selectMundoBRIVOLIO", SelectMundo);
			Engine.RegisterScene("resetBrivolioMode", ResetMode);
		}

		// A box collider of w x h world units at (x, y) under parent.
		static Collider Box(string name, GameObject parent, float x, float y, float w = 2, float h = 1) {
			var c = Add<BoxCollider>(name, parent);
			c.transform.localPosition = new Vector3(x, y, 0);
			c.size = new Vector3(w, h, 1);
			return c;
		}
		// A pop-up dialog in front of the 2D camera: its script and its pop-up animation.
		static T Dialog<T>(string name, GameObject cam) where T : Component {
			var d = Add<T>(name, cam);
			d.transform.localPosition = new Vector3(0, 0, 5);
			Add<Animation>(d.gameObject);
			return d;
		}
		static Camera GuiCam() {
			var cam = Add<Camera>("GUICam", null, "GUICam");
			cam.orthographic = true;
			cam.depth = 1;
			return cam;
		}
		static AudioSource Sound(string name, GameObject parent = null) {
			var s = Audio(Obj(name, parent));
			// Unity's AudioClip.length is read-only and comes from the clip's audio data; here
			// each sound gets a bare clip with a length of 0.2 seconds set by hand and no audio
			// behind it.
			s.clip = new AudioClip { name = name, length = 0.2f };
			return s;
		}

		// ---- build index 1: the main menu ----
		static void MainMenu() {
			Camera cam = GuiCam();
			GameObject c = cam.gameObject;
			var m = Add<Principalmanager>("Principalmanager");
			m.storyModeButton = Button("storyModeButton", 0.5f, 0.62f, 200, 70, c);
			m.unlimitedButton = Button("unlimitedButton", 0.5f, 0.45f, 200, 70, c);
			m.storeButton = Button("storeButton", 0.5f, 0.28f, 200, 70, c);
			m.freeCoins = Button("freeCoins", 0.85f, 0.1f, 120, 60, c);
			m.faceBook = Button("faceBook", 0.08f, 0.1f, 60, 60, c);
			m.twitter = Button("twitter", 0.18f, 0.1f, 60, 60, c);
			m.gcenterButton = Button("gcenterButton", 0.92f, 0.9f, 60, 60, c);
			m.bulkyButton = Button("bulkyButton", 0.08f, 0.9f, 60, 60, c);
			m.openFButton = Button("openFButton", 0.18f, 0.9f, 60, 60, c);
			m.gameCenterWindow = Add<LeaderBoardPrincipal>("gameCenterWindow", c);
			m.gameCenterWindowGO = m.gameCenterWindow.gameObject;
			m.failColony = Obj("failColony", c);
			m.clickSound = Sound("clickSound", c);
			Obj("Zapatilla", c, "Zapatilla");

			var exit = Dialog<menuExit>("exitMenu", c);
			exit.cam2d = cam; exit.yesCollider = Box("yesCollider", exit.gameObject, -3, -2); exit.noCollider = Box("noCollider", exit.gameObject, 3, -2); exit.mFocus = m;
			Add<menuExitText>(exit.gameObject).text1 = Text("text1", exit.gameObject);
			m.exitMenu = exit.gameObject;

			var down = Dialog<menuDownloadPrin>("downloadMenu", c);
			down.cam2d = cam; down.yesCollider = Box("yesCollider", down.gameObject, -3, -2); down.noCollider = Box("noCollider", down.gameObject, 3, -2); down.mFocus = m;
			down.text = Text("text", down.gameObject, "To play the full Story Mode\nrequires to download a package.\nDownload free of charge? (61,4MB)");
			down.barraGroup = Obj("barraGroup", down.gameObject);
			down.barra = Obj("barra", down.barraGroup).transform;
			down.wifiMenu = Obj("wifiMenu", c);
			down.failMenu = Obj("failMenu", c);
			m.downloadMenu = down.gameObject;

			var story = Add<storyModeButton>(m.storyModeButton.gameObject);
			story.tag = "storybutton";
			story.mGUI = m.storyModeButton;
			story.textureLock = new Texture { name = "textureLock" };
			story.textureNormal = new Texture { name = "textureNormal" };
			story.downMenu = down.gameObject; story.wifiFail = down.wifiMenu; story.menuFail = down.failMenu;

			var aby = Add<abyPrincipal>("abyPrincipal");
			Add<Animation>(aby.gameObject);
			aby.aby2 = Add<MeshRenderer>("aby2", aby.gameObject);
			Add<Animation>(aby.aby2.gameObject);
			var motero = Add<motero2Principal>("motero2Principal");
			Add<Animation>(motero.gameObject);
			motero.aby2 = Add<MeshRenderer>("aby2", motero.gameObject);
			Add<Animation>(motero.aby2.gameObject);
			var malo = Add<malo2Principal>("malo2Principal");
			malo.malo2 = Add<MeshRenderer>("malo2", malo.gameObject);
			malo.anim = Add<Animation>("malo2_anim", malo.gameObject);
			malo.malo2_anim = malo.anim.gameObject;

			Add<AndroidResolution_Principal>("AndroidResolution_Principal").mCam = cam;
		}

		// ---- the world select: a carousel of worlds (snow, forest, city, route, more) in front of the 2D camera ----
		static void SelectMundo() {
			Camera cam = GuiCam();
			GameObject c = cam.gameObject;
			var s = Add<selectMundoBRIVOLIO>("selectMundoBRIVOLIO");
			Add<TouchesGestures2>(s.gameObject);
			s.clickSound = Sound("clickSound", c);
			s.backSound = Sound("backSound", c);
			s.zapa = Obj("zapa", c);
			s.flechaIzq = Box("flechaIzq", c, -6, -4, 1.5f);
			s.flechaDer = Box("flechaDer", c, 6, -4, 1.5f);
			s.challengeButton = Box("challengeButton", c, 0, -4);
			s.backButton = Box("backButton", c, -7, 4, 1.5f);
			s.storeButton = Box("storeButton", c, 7, 4, 1.5f);
			foreach (Collider b in new[] { s.flechaIzq, s.flechaDer, s.challengeButton, s.backButton, s.storeButton }) b.transform.localPosition += new Vector3(0, 0, 5);
			s.sentido = Obj("sentido").transform;
			s.sentido.position = new Vector3(0, 0, 10);
			s.mParent = Obj("mParent", s.sentido.gameObject).transform;
			s.animationTarget = Add<Animation>(s.mParent.gameObject);
			// Unity's AnimationState.length is read-only and comes from the clip; here the state
			// named selectSceneBRIVOLIO is only given a length of 0.5 seconds, and CarouselClip
			// does the moving that the clip's curves would do in Unity.
			s.animationTarget["selectSceneBRIVOLIO"].length = 0.5f;
			Add<CarouselClip>(s.mParent.gameObject);
			Func<string, float, Transform> world = (name, x) => { var w = Obj(name, s.mParent.gameObject).transform; w.localPosition = new Vector3(x, 0, 0); return w; };
			s.snow = world("snow", 0.07329f); s.bosque = world("bosque", 7.6767f); s.ciudad = world("ciudad", 15.4277f);
			s.ruta = world("ruta", 23.1787f); s.more = world("more", 30.9267f);
			s.snowButton = Box("snowButton", s.snow.gameObject, 0, 0, 5, 4);
			s.bosqueButton = Box("bosqueButton", s.bosque.gameObject, 0, 0, 5, 4);
			s.ciudadButton = Box("ciudadButton", s.ciudad.gameObject, 0, 0, 5, 4);
			s.rutaButton = Box("rutaButton", s.ruta.gameObject, 0, 0, 5, 4);
			s.texto01 = Text("texto01", s.bosque.gameObject); s.texto02 = Text("texto02", s.ciudad.gameObject);
			s.texto03 = Text("texto03", s.ruta.gameObject); s.texto04 = Text("texto04", s.snow.gameObject);
			Func<string, GameObject, Renderer> r = (name, parent) => Add<MeshRenderer>(name, parent);
			s.mLock01 = r("mLock01", s.ciudad.gameObject); s.text01 = r("text01", s.ciudad.gameObject); s.texts01 = r("texts01", s.ciudad.gameObject); s.fondo01 = r("fondo01", s.ciudad.gameObject);
			s.mLock02 = r("mLock02", s.ruta.gameObject); s.text02 = r("text02", s.ruta.gameObject); s.texts02 = r("texts02", s.ruta.gameObject); s.fondo02 = r("fondo02", s.ruta.gameObject);
			s.punto1 = r("punto1", c); s.punto2 = r("punto2", c); s.punto3 = r("punto3", c); s.punto4 = r("punto4", c); s.punto5 = r("punto5", c);

			var sure = Dialog<menuSureSelectMund>("sureMenu", c);
			sure.cam2d = cam; sure.mFocus = s;
			sure.yesCollider = Box("yesCollider", sure.gameObject, -3, -2); sure.noCollider = Box("noCollider", sure.gameObject, 3, -2);
			s.sureMenu = sure.gameObject;
			var more = Dialog<menuCoinsSelectMund>("moreMenu", c);
			more.cam2d = cam; more.mFocus = s;
			more.moreCollider = Box("moreCollider", more.gameObject, -3, -2); more.noCollider = Box("noCollider", more.gameObject, 3, -2);
			s.moreMenu = more.gameObject;
			// The fail and Wi-Fi dialogs, as the main menu's: their panel above the world cards, so a tap on it starts no world.
			Func<string, GameObject> info = name => { var f = Box(name, c, 0, 3.5f, 8, 1.5f); f.transform.localPosition += new Vector3(0, 0, 5); return f.gameObject; };
			s.failMenu = info("failMenu");
			s.wifiMenu = info("wifiMenu");
			Add<menuWifiText>(s.wifiMenu).text1 = Text("text1", s.wifiMenu);
			var down = Dialog<menuDownloadBrivolio>("downloadMenu", c);
			down.cam2d = cam; down.mFocus = s; down.wifiMenu = s.wifiMenu; down.failMenu = s.failMenu;
			down.yesCollider = Box("yesCollider", down.gameObject, -3, -2); down.noCollider = Box("noCollider", down.gameObject, 3, -2);
			down.text = Text("text", down.gameObject, "To play Dunderville and Route 66,5\nrequires to download a package.\nDownload free of charge? (28,5MB)");
			down.barraGroup = Obj("barraGroup", down.gameObject);
			down.barra = Obj("barra", down.barraGroup).transform;
			s.downloadMenu = down.gameObject;

			// the challenges panel: the three active missions' texts (UILabel; TextMesh for Chinese, Korean, Japanese, Russian)
			s.challengeAnim = Add<Animation>("challengeAnim", c);
			GameObject p = s.challengeAnim.gameObject;
			Add<MissionsTexts>(p);
			var ms = Add<setUpMissions>(p);
			Func<string, UILabel> l = name => Add<UILabel>(name, p);
			ms.m1Line1 = l("m1Line1"); ms.m1Line2 = l("m1Line2"); ms.m1Line3 = l("m1Line3");
			ms.m2Line1 = l("m2Line1"); ms.m2Line2 = l("m2Line2"); ms.m2Line3 = l("m2Line3");
			ms.m3Line1 = l("m3Line1"); ms.m3Line2 = l("m3Line2"); ms.m3Line3 = l("m3Line3");
			ms.challenge1Line1CKF = Text("challenge1Line1CKF", p); ms.challenge1Line2CKF = Text("challenge1Line2CKF", p); ms.challenge1Line3CKF = Text("challenge1Line3CKF", p);
			ms.challenge2Line1CKF = Text("challenge2Line1CKF", p); ms.challenge2Line2CKF = Text("challenge2Line2CKF", p); ms.challenge2Line3CKF = Text("challenge2Line3CKF", p);
			ms.challenge3Line1CKF = Text("challenge3Line1CKF", p); ms.challenge3Line2CKF = Text("challenge3Line2CKF", p); ms.challenge3Line3CKF = Text("challenge3Line3CKF", p);
			ms.render1 = r("render1", p); ms.render2 = r("render2", p); ms.render3 = r("render3", p);
			ms.mat1 = new Material { name = "mat1" }; ms.mat2 = new Material { name = "mat2" }; ms.mat3 = new Material { name = "mat3" };
			ms.mat4 = new Material { name = "mat4" }; ms.mat5 = new Material { name = "mat5" };

			Add<AndroidResolution_SelectMundo>("AndroidResolution_SelectMundo").mCam = cam;
		}

		// Stands in for the clip selectSceneBRIVOLIO: while it plays, it slides the carousel (mParent) one world along.
		class CarouselClip : MonoBehaviour {
			bool playing;
			void LateUpdate() {
				AnimationState a = animation["selectSceneBRIVOLIO"];
				if (a.enabled) playing = true;
				else if (!playing) return;
				else playing = false;
				Vector3 v = transform.localPosition;
				v.x = -7.6034f * (a.enabled ? a.normalizedTime : 1);
				transform.localPosition = v;
			}
		}

		// ---- the loading scene that picks the race ----
		static void ResetMode() {
			Add<Camera>("Main Camera", null, "MainCamera");
			Add<GUITexture>("Loading").transform.position = new Vector3(0.5f, 0.5f, -20);
			Add<resetSceneBosqueBrivolio>("resetSceneBosqueBrivolio");
		}
	}
}
