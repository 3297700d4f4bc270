// The menus: the main menu (Principal-android2) and the world select (selectMundoBRIVOLIO).
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static partial void RegisterMenus() {
			Engine.RegisterScene("Principal-android2", MainMenu);
		}

		// A box collider of w x h world units at (x, y) under parent.
		static Collider Box(string name, GameObject parent, float x, float y, float w = 2, float h = 1) {
			var c = Add<BoxCollider>(name, parent);
			c.transform.localPosition = new Vector3(x, y, 0);
			c.size = new Vector3(w, h, 1);
			return c;
		}
		// A pop-up dialog in front of the 2D camera: its script, its pop-up animation, yes/no colliders.
		static T Dialog<T>(string name, GameObject cam, out Collider yes, out Collider no) where T : Component {
			var d = Add<T>(name, cam);
			d.transform.localPosition = new Vector3(0, 0, 5);
			Add<Animation>(d.gameObject);
			yes = Box("yesCollider", d.gameObject, -3, -2);
			no = Box("noCollider", d.gameObject, 3, -2);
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

			Collider yes, no;
			var exit = Dialog<menuExit>("exitMenu", c, out yes, out no);
			exit.cam2d = cam; exit.yesCollider = yes; exit.noCollider = no; exit.mFocus = m;
			Add<menuExitText>(exit.gameObject).text1 = Text("text1", exit.gameObject);
			m.exitMenu = exit.gameObject;

			var down = Dialog<menuDownloadPrin>("downloadMenu", c, out yes, out no);
			down.cam2d = cam; down.yesCollider = yes; down.noCollider = no; down.mFocus = m;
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
	}
}
