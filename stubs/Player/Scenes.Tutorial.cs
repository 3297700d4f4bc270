// The snow world's first-run tutorial: the start piece "emptyTuto" (a new save, firstTime <= 2) with its triggers, each
// showing a dialog (on cam2d) whose sign follows the language; "yo" locks the controls before the jump lesson.
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static void Tutorial(GameObject piece) {
			Lengthen(piece, 220);
			var gui = GameObject.FindWithTag("GUICam");
			var dialogs = new System.Collections.Generic.List<GameObject>();
			System.Func<string, GameObject> dialog = n => { var d = Dialog("dialog" + n, gui); Sign(n, d); dialogs.Add(d); return d; };
			Zone<tuto01>("tuto01", piece, 22).dialog01 = dialog("snowText01");
			var t2 = Zone<tuto02>("tuto02", piece, 62);
			t2.dialog01 = dialog("snowText02");
			t2.mobileAnim = MobileAnim(t2.dialog01, "TUTO_MOBILE");
			Zone<yo>("yo", piece, 100);
			var t3 = Zone<tuto03>("tuto03", piece, 105);
			t3.dialog01 = dialog("snowText03");
			t3.mobileAnim = MobileAnim(t3.dialog01, "TUTO_JUMP");
			var t4 = Zone<tuto04>("tuto04", piece, 125);
			t4.dialog01 = dialog("snowText04");
			t4.mobileAnim = MobileAnim(t4.dialog01, "TUTO_JUMP");
			Zone<tuto01>("tuto01", piece, 160).dialog01 = dialog("snowText05");
			Zone<tuto01>("tuto01", piece, 200).dialog01 = dialog("snowText09");
			Sign("snowText14", piece).transform.localPosition = new Vector3(0, 3, 20);
			foreach (GameObject d in dialogs) d.SetActive(false);
		}
		static Animation MobileAnim(GameObject dialog, string clip) {
			var a = Add<Animation>("mobileAnim", dialog);
			a[clip].length = 1;
			return a;
		}
		// A sign: a TextMesh with its script (snowText01..09, 14), which writes it in the player's language.
		static TextMesh Sign(string name, GameObject parent) {
			var t = Text(name, parent);
			t.gameObject.AddComponent(name);
			return t;
		}
	}
}
