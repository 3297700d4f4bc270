// The snow world's falling bad guy maloCaeSuelo: its clip "maloCae" plays as soon as it is on the track; the clip's events
// hide its explosion and dialogs (_Start) and start its introduction as it falls, and blow up (boom) as it lands. Its body
// (a crash, layer 9) carries maloRenderer, which shows the warning excl01 while the body is in view. Its two dialogs
// (snowText06, 07, on cam2d) show on the first meeting.
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static void Malo(GameObject g) {
			var m = Add<maloCaeSuelo>("maloCaeSuelo", g);
			Audio(m.gameObject);
			var fall = new AnimationClip { name = "maloCae", length = 1 };
			foreach (var (t, f) in new[] { (0f, "_Start"), (0f, "introduction"), (1f, "boom") }) fall.AddEvent(new AnimationEvent { time = t, functionName = f });
			var a = Add<Animation>(m.gameObject);
			a.AddClip(fall, fall.name);
			a.clip = fall;
			var body = Box("malo", m.gameObject, new Vector3(0, 1, 0), new Vector3(1.5f, 2, 1.5f), 9).gameObject;
			Add<MeshRenderer>(body);
			Add<maloRenderer>(body);
			var excl = GameObject.FindWithTag("excl01");
			Add<MeshRenderer>(excl); Add<Animation>(excl); Audio(excl);
			m.xplosionAnim = Add<Animation>("xplosionAnim", m.gameObject);
			m.xplosionAnim["OBS_Aparece"].length = 1;
			m.followCam = GameObject.FindWithTag("gameCam").GetComponent<FollowNodeBrivolio>();
			m.introTarget = Obj("introTarget", m.gameObject).transform;
			m.animTira = Add<Animation>("animTira", m.gameObject);
			m.bertoSound = Audio(Obj("bertoSound", m.gameObject));
			var gui = GameObject.FindWithTag("GUICam");
			m.plano01Anim = Add<Animation>("plano01Anim", gui);
			m.plano01Anim["Anuncio_BAD"].length = 1;
			m.plano01Rend = Add<MeshRenderer>("plano01Rend", m.plano01Anim.gameObject);
			m.carasAnim = Add<Animation>("carasAnim", gui);
			m.carasAnim["Anuncio_Caras"].length = 1;
			m.cara01 = Add<MeshRenderer>("cara01", m.carasAnim.gameObject); m.cara02 = Add<MeshRenderer>("cara02", m.carasAnim.gameObject);
			m.cara03 = Add<MeshRenderer>("cara03", m.carasAnim.gameObject); m.cara04 = Add<MeshRenderer>("cara04", m.carasAnim.gameObject);
			m.dialog01 = Dialog("dialog01", gui);
			Sign("snowText06", m.dialog01);
			m.dialog02 = Dialog("dialog02", gui);
			Sign("snowText07", m.dialog02);
		}
	}
}
