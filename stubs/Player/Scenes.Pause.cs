// The race's pause: the HUD's pause button (pauseBrivolio, seen by cam2d) and the pause menu pauseMenuBRIVOLIO with
// the three missions, the current and best distances and its run, restart, menu and store buttons.
using System;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static void Pause(DieWindow d) {
			var button = Add<pauseBrivolio>("pauseButton", null, null, GuiLayer);
			d.pauseButton = button.gameObject;
			button.transform.position = new Vector3(7, 1004, 0);
			button.pauseCollider = Add<BoxCollider>(button.gameObject);
			var renderPause = Add<MeshRenderer>(button.gameObject);
			button.barraEnergy = Add<MeshRenderer>(Obj("barraEnergy", GameObject.FindWithTag("Energy")));
			GameObject.FindWithTag("Energy").GetComponent<EnergyBrivolio>().barraEnergy = button.barraEnergy;
			var menu = Obj("pauseMenu", null, null, GuiLayer);
			button.pauseMenu = menu;
			menu.transform.position = new Vector3(0, 1000, 0);
			var anim = Add<Animation>(menu);
			// In Unity, AnimationState.length is read-only; this stub lets both pause clips be
			// given a length.
			anim["pauseShow"].length = 0.5f;
			anim["unShowPause"].length = 0.5f;
			Add<MissionsTexts>(menu);
			var p = d.pauseScript = Add<pauseMenuBRIVOLIO>(menu);
			p.renderPause = renderPause;
			p.colliderPause = button.pauseCollider;
			p.barraEnergy = button.barraEnergy;
			Func<string, float, Collider> key = (n, x) => {
				var c = Add<BoxCollider>(n, menu, null, GuiLayer);
				c.transform.localPosition = new Vector3(x, -1, 0);
				c.size = new Vector3(1.5f, 1, 1);
				return c;
			};
			p.runCollider = key("runCollider", -3); p.reiniciarCollider = key("reiniciarCollider", -1);
			p.menuCollider = key("menuCollider", 1); p.storeCollider = key("storeCollider", 3);
			Func<string, UILabel> label = n => Add<UILabel>(n, menu);
			Func<string, Renderer> ren = n => Add<MeshRenderer>(Obj(n, menu));
			Func<string, TextMesh> ckf = n => Text(n, menu);
			p.Challenge1Line1 = label("Challenge1Line1"); p.Challenge1Line2 = label("Challenge1Line2"); p.Challenge1Line3 = label("Challenge1Line3");
			p.Challenge2Line1 = label("Challenge2Line1"); p.Challenge2Line2 = label("Challenge2Line2"); p.Challenge2Line3 = label("Challenge2Line3");
			p.Challenge3Line1 = label("Challenge3Line1"); p.Challenge3Line2 = label("Challenge3Line2"); p.Challenge3Line3 = label("Challenge3Line3");
			p.Challenge1Did = ren("Challenge1Did"); p.Challenge2Did = ren("Challenge2Did"); p.Challenge3Did = ren("Challenge3Did");
			p.challenge1Ren = ren("challenge1Ren"); p.challenge2Ren = ren("challenge2Ren"); p.challenge3Ren = ren("challenge3Ren");
			p.challenge1Line1CKF = ckf("challenge1Line1CKF"); p.challenge1Line2CKF = ckf("challenge1Line2CKF"); p.challenge1Line3CKF = ckf("challenge1Line3CKF");
			p.challenge2Line1CKF = ckf("challenge2Line1CKF"); p.challenge2Line2CKF = ckf("challenge2Line2CKF"); p.challenge2Line3CKF = ckf("challenge2Line3CKF");
			p.challenge3Line1CKF = ckf("challenge3Line1CKF"); p.challenge3Line2CKF = ckf("challenge3Line2CKF"); p.challenge3Line3CKF = ckf("challenge3Line3CKF");
			p.maxDistance = label("maxDistance");
			p.currentDistance = label("currentDistance");
			// Unity's Material has no parameterless constructor, since it needs a shader or
			// another material, but this stub builds bare named materials.
			p.mat1 = new Material { name = "mat1" }; p.mat2 = new Material { name = "mat2" }; p.mat3 = new Material { name = "mat3" };
			p.mat4 = new Material { name = "mat4" }; p.mat5 = new Material { name = "mat5" };
			p.loading = Add<Animation>("loading", menu);
			Add<MeshRenderer>(p.loading.gameObject);
		}
	}
}
