// The race's obstacles, enemies and events: one builder for each kind of piece. A race scene "Race+KIND" (the snow
// kinds on the snow world) carries that kind on its start piece, lengthened so the fox meets it about 3 s after it sets off.
using System;
using System.Collections.Generic;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		const float KindAt = 60;
		static string firstKind;
		public static readonly Dictionary<string, Action<GameObject>> Kinds = new Dictionary<string, Action<GameObject>> {
			{ "Telarana", Telarana }, { "Pinchos", Pinchos }, { "Pendulo", Pendulo }, { "HalfPipe", HalfPipe }, { "RotateCoche", RotateCoche },
			{ "AdelantaCoches", AdelantaCoches }, { "Persecucion", Persecucion }, { "Furgoneta", Furgoneta }, { "Ladera", Ladera },
			{ "Enemigo1", g => Enemigo(g, 1) }, { "Enemigo2", g => Enemigo(g, 2) }, { "Enemigo3", g => Enemigo(g, 3) },
			{ "LanzaObjetos", LanzaObjetos }, { "Bolas", Bolas }, { "Desparrame", Desparrame }, { "Elefante", Elefante },
			{ "MotoNieve", MotoNieve }, { "Avalancha", Avalancha }, { "Malo", Malo },
		};
		static readonly string[] SnowKinds = { "MotoNieve", "Avalancha", "Malo" };

		static void RegisterObstacles() {
			foreach (string k in Kinds.Keys) {
				string kind = k;
				Engine.RegisterScene("Race+" + kind, () => {
					firstKind = kind;
					try { if (Array.IndexOf(SnowKinds, kind) >= 0) SnowRace(); else Race(1); } finally { firstKind = null; }
				});
			}
		}

		// The start piece, with the chosen kind on it.
		static GameObject FirstPiece(GameObject start) {
			if (firstKind == null) return start;
			Lengthen(start, 3 * PieceLength);
			var g = Obj(firstKind, start);
			Kinds[firstKind](g);
			g.transform.localPosition = new Vector3(0, 0, KindAt);
			return start;
		}

		static void Lengthen(GameObject piece, float length) {
			piece.transform.Find("ref2").localPosition = new Vector3(0, 0, length);
			Transform floor = piece.transform.Find("floor");
			floor.localPosition = new Vector3(0, -0.5f, length / 2);
			// In Unity, Component.collider is typed Collider, which has no size property, so this
			// line relies on the stub's collider exposing the box size.
			floor.collider.size = new Vector3(10, 1, length);
		}

		// A box collider at a place of its parent (world-axis size).
		static BoxCollider Box(string name, GameObject parent, Vector3 at, Vector3 size, int layer = 0, bool trigger = false) {
			var c = Add<BoxCollider>(name, parent, null, layer);
			c.transform.localPosition = at;
			c.size = size;
			c.isTrigger = trigger;
			return c;
		}
		static BoxCollider Zone(string name, GameObject parent, float z, float depth = 1) { return Box(name, parent, new Vector3(0, 1, z), new Vector3(10, 4, depth), 0, true); }
		static T Zone<T>(string name, GameObject parent, float z, float depth = 1) where T : Component { return Add<T>(Zone(name, parent, z, depth).gameObject); }
		static Quaternion Yaw(float degrees) { return Quaternion.Euler(0, degrees, 0); }

		// ---- obstacles ----
		static void Telarana(GameObject g) {
			Zone<TriggerTelarana>("TriggerTelarana", g, -1.5f);
			Box("TelaArana", g, new Vector3(0, 1.5f, 0), new Vector3(10, 3, 0.3f), 9);
		}
		static void Pinchos(GameObject g) { Audio(Zone<PinchosTrigger>("PinchosTrigger", g, 0).gameObject); }
		static void Pendulo(GameObject g) {
			Add<PenduloChoque>(g);
			Add<Rigidbody>(Box("Bola", g, new Vector3(0, 2.9f, 0), new Vector3(1.5f, 1.5f, 1.5f), 11).gameObject);
			Zone<AvisaPendulo>("AvisaPendulo", g, -8);
		}
		static void HalfPipe(GameObject g) {
			var m = Add<HalfPipeManager>(g);
			Func<string, float, Transform> roca = (n, x) => Box(n, g, new Vector3(x, 0.75f, 0), new Vector3(2, 1.5f, 2), 9).transform;
			m.roca1 = roca("roca1", -3.5f); m.roca2 = roca("roca2", 0); m.roca3 = roca("roca3", 3.5f); m.roca4 = roca("roca4", 1.5f);
			m.roca4.localPosition = new Vector3(1.5f, 0.75f, 8);
			Zone<triggerHalfPipe>("triggerHalfPipe", g, -10);
		}
		static void RotateCoche(GameObject g) {
			var r = Add<RotateCoche>("RotateCoche", g);
			r.coche = Box("coche", r.gameObject, new Vector3(0, 0.75f, 0), new Vector3(4, 1.5f, 2), 20).transform;
			r.body = Add<Rigidbody>(r.coche.gameObject);
			r.body.isKinematic = true;
			r.velocity = 90;
			Zone<ActiveRotateCoche>("ActiveRotateCoche", g, -20).script = r;
			Zone<RotateCocheTrigger>("RotateCocheTrigger", g, -5);
			Zone<ActiveRotateCocheOFF>("ActiveRotateCocheOFF", g, 10).script = r;
		}
		// Oncoming cars, one in each lane, sent by the piece as soon as it is on the track.
		static void AdelantaCoches(GameObject g) {
			var a = Add<AdelantaCoches>("AdelantaCoches", g);
			foreach (var (n, x) in new[] { ("CocheA", 0f), ("CocheB", -3.5f) }) {
				Add<AdelantaCochesCocheA>(Box(n, a.gameObject, new Vector3(x, 0.75f, 40), new Vector3(2, 1.5f, 4), 20).gameObject);
			}
		}
		// The car "Coche3" waits down the track until the fox crosses the trigger, then drives at it.
		static void Persecucion(GameObject g) {
			Box("Coche3", Zone<PersecucionTrigger>("PersecucionTrigger", g, -10).gameObject, new Vector3(0, -0.25f, 50), new Vector3(2, 1.5f, 4), 20);
		}
		// The van drives ahead of the fox; crossing its stopFragoneta trigger (behind it) makes it brake.
		static void Furgoneta(GameObject g) {
			var van = Box("Furgoneta", g, new Vector3(0, 1, 0), new Vector3(2.5f, 2, 5), 20);
			Add<FurgonetaTrigger>(van.gameObject);
			Add<stopFragoneta>(Box("stopFragoneta", van.gameObject, new Vector3(0, 0, -15), new Vector3(10, 4, 1), 0, true).gameObject);
		}
		// A stretch along a slope with no way to the right, its ambience sounds, and a part that goes away once passed.
		static void Ladera(GameObject g) {
			Zone<rightSlopeSecurity>("rightSlopeSecurity", g, 5, 20);
			Zone<AvisoChoque>("AvisoChoque", g, 0);
			var parent = Obj("parentGO", g);
			Box("valla", parent, new Vector3(4.5f, 0.5f, 5), new Vector3(1, 1, 20), 9);
			Zone<removeEmpty>("removeEmpty", g, 16).parentGO = parent;
			var on = Zone<RugbySoundTrigger>("RugbySoundTrigger", g, -10);
			on.ambientRugby = Audio(Obj("ambientRugby", g));
			on.trompetas = Audio(Obj("trompetas", g));
			Zone<RugbySoundTriggerOFF>("RugbySoundTriggerOFF", g, 20).ambientRugby = on.ambientRugby;
			Audio(Add<murmulloSound>("murmulloSound", g).gameObject);
		}

		// ---- enemies: the trigger sends the "Capsule" at the fox; its capsule crashes a fox without shield ----
		static void Enemigo(GameObject g, int n) {
			var sounds = GameObject.FindWithTag("Sounds");
			if (!sounds.transform.Find("lentaEntSound")) { Audio(Obj("lentaEntSound", sounds)); Audio(Obj("lentSalSound", sounds)); }
			if (!GameObject.FindWithTag("shieldHit")) Audio(Obj("shieldHit", null, "shieldHit"));
			var capsule = Obj("Capsule", g);
			capsule.transform.localPosition = new Vector3(n == 1 ? 8.5f : 5, 0, n == 1 ? -2 : 0);
			var malo = Add<Animation>("Malo0" + Math.Min(n, 2), capsule);
			// In Unity, AnimationState.length is read-only, while this stub lets a clip's length
			// be set by name.
			foreach (string s in new[] { "idle", "tirarse", "patada" }) malo[s].length = 1;
			var slow = Box("CapsuleSlowMotion", capsule, new Vector3(0, 1, 0), new Vector3(6, 2, 6), 0, true);
			if (n == 1) Add<CapsuleEnSlowMotBRIVOLIO2>(slow.gameObject); else Add<CapsuleEnSlowMotBRIVOLIO1>(slow.gameObject);
			GameObject hit = Box(n == 1 ? "capsulaChoque" : "capsuleChoque", capsule, new Vector3(0, 1, 0), new Vector3(1.5f, 2, 1.5f), 0, true).gameObject;
			var trigger = Box("EnemieTrigger", g, new Vector3(0, 1, -10), new Vector3(10, 4, 1), 0, true);
			trigger.transform.localRotation = Yaw(-90);
			if (n == 1) {
				var t = Add<EnemieTrigger1BRIVOLIO>(trigger.gameObject);
				t.velocity = 15;
				t.capsulaChoque = Add<CapsuleEnemyBRIVOLIO1>(hit);
			} else if (n == 2) {
				var t = Add<EnemieTrigger2BRIVOLIO>(trigger.gameObject);
				t.velocity = 15;
				t.capsuleChoque = Add<CapsuleEnemyBRIVOLIO2>(hit);
			} else {
				capsule.transform.localPosition = Vector3.zero;
				Add<CapsuleEnemyBRIVOLIO3>(hit);
			}
		}

		// ---- the level events ----
		static void LanzaObjetos(GameObject g) {
			var l = Obj("LanzaBarriles", g);
			l.transform.localPosition = new Vector3(0, 0, 30);
			l.transform.localRotation = Yaw(180);
			Add<LanzaObjetos>(l);
			Add<Rigidbody>(Box("Barril", l, new Vector3(0, 0.6f, 0), new Vector3(1.2f, 1.2f, 1.2f), 9).gameObject).useGravity = false;
			Zone<AvisaLanzaObjetos>("AvisaLanzaObjetos", g, -10);
		}
		static void Bolas(GameObject g) {
			var b = Add<Bolas>("Bolas", g);
			var bola = Obj("Bola", b.gameObject);
			bola.transform.localPosition = new Vector3(0, 6, 0);
			Add<Rigidbody>(bola).useGravity = false;
			Box("bolaCollider", bola, Vector3.zero, new Vector3(1.5f, 1.5f, 1.5f), 9);
			Zone<ActivaBolas>("ActivaBolas", b.gameObject, -15);
		}
		static void Desparrame(GameObject g) {
			var d = Add<Desparrame>("Desparrame", g);
			var t = Box("Tronco", d.gameObject, new Vector3(6, 0.6f, 0), new Vector3(1, 1, 4), 9);
			t.transform.localRotation = Yaw(-90);
			Add<Rigidbody>(t.gameObject).useGravity = false;
			Add<TroncoDesparrame>(t.gameObject);
			Audio(t.gameObject);
			Zone<ActivaDesparrame>("ActivaDesparrame", d.gameObject, -14);
		}
		static void Elefante(GameObject g) {
			var e = Add<ElefanteCruzando>("ElefanteCruzando", g);
			Box("Elefante", e.gameObject, new Vector3(-8, 1.5f, 0), new Vector3(3, 3, 4), 9);
			Zone<ActivaElefante>("ActivaElefante", e.gameObject, -30);
		}

		// ---- the snow world: the biker boss (the generator places "enemyMotor", its trigger, on a track join) and the
		// avalanche's start and end triggers; the fox throws its three snowballs at the boss ----
		static void SnowEvents(RandomLevel02Navidad level) {
			var fox = GameObject.FindWithTag("FoxTag").GetComponent<FoxfRunnerBrivolio>();
			fox.lanzaBall = Obj("lanzaBall", fox.transform.Find("Collision_Node").gameObject).transform;
			fox.lanzaBall.localPosition = new Vector3(0, 0.5f, 1);
			for (int i = 0; i < 3; i++) {
				var ball = Add<snowBall>("snowBall", null, "snowBall");
				Audio(ball.gameObject);
				Add<MeshRenderer>(Obj("bola", ball.gameObject)); Add<MeshRenderer>(Obj("estela", ball.gameObject));
			}
			var moto = Add<motoDirection>(Box("snowMalo", null, Vector3.zero, new Vector3(1.5f, 2, 2), 27).gameObject);
			// As with the floor, Unity's Collider has no center property, so this line relies on
			// the stub's collider giving the box's center.
			moto.collider.center = new Vector3(0, 1, 0);
			var child = Add<Animation>(Obj("moto", moto.gameObject));
			child["motoAparece"].length = 1;
			Add<Animation>(Obj("OBS_Aparece", child.gameObject));
			moto.mAnimationChild = Add<Animation>("mAnimationChild", child.gameObject);
			moto.lanzaPos = Obj("lanzaPos", child.gameObject).transform;
			moto.xplosion = Add<Animation>("xplosion", moto.gameObject);
			moto.motoMesh = Obj("motoMesh", child.gameObject);
			moto.maloRend = Add<MeshRenderer>("maloRend", child.gameObject);
			moto.motoSound = Audio(Obj("motoSound", moto.gameObject)); moto.xplosionSound = Audio(Obj("xplosionSound", moto.gameObject));
			moto.enemyLanzaSound = Audio(Obj("enemyLanzaSound", moto.gameObject)); moto.maloCrowdSound = Audio(Obj("maloCrowdSound", moto.gameObject));
			moto.ouchSound = Audio(Obj("ouchSound", moto.gameObject));
			moto.dialog01 = Dialog("dialog01", GameObject.FindWithTag("GUICam"));
			Sign("snowText08", moto.dialog01);
			moto.dialog01.SetActive(false);
			for (int i = 0; i < 6; i++) Add<Animation>("maloObject", null, "maloObjects");
			for (int i = 0; i < 3; i++) Add<Animation>("obsAparece", null, "obsAparece");
			level.enemyMotor = fox.maloMotoTrigger = Obj("enemyMotor");
			Zone<snowMaloTrigger>("snowMaloTrigger", level.enemyMotor, 0).snowMalo = moto;
			var follow = GameObject.FindWithTag("gameCam").GetComponent<FollowNodeBrivolio>();
			level.aLaPlanchaTrigger = Zone<avalanchaTrigger>("aLaPlanchaTrigger", null, 0).gameObject;
			level.aLaPlanchaTrigger.GetComponent<avalanchaTrigger>().followN = follow;
			level.finishPlanchaTrigger = Zone<avalanchaTriggerEnd>("finishPlanchaTrigger", null, 0).gameObject;
			level.finishPlanchaTrigger.GetComponent<avalanchaTriggerEnd>().followN = follow;
			foreach (GameObject g in new[] { level.enemyMotor, level.aLaPlanchaTrigger, level.finishPlanchaTrigger }) g.SetActive(false);
		}
		// A dialog that shows for a while (its "dialogAparece" animation).
		static GameObject Dialog(string name, GameObject parent) {
			var d = Obj(name, parent);
			// Unity's AnimationState.length cannot be set; here the stub accepts the half-second
			// length for the named clip.
			Add<Animation>(d)["dialogAparece"].length = 0.5f;
			return d;
		}
		// The chosen snow event is placed on the start piece, past the boss's six seconds of getting ready.
		static void OnStart(GameObject g, string name, float z) {
			GameObject evt = System.Linq.Enumerable.First(Engine.SceneObjects(), o => o.name == name);
			evt.SetActive(true);
			evt.transform.parent = g.transform;
			evt.transform.localPosition = new Vector3(0, 0, z);
		}
		static void MotoNieve(GameObject g) { OnStart(g, "enemyMotor", 60); }
		static void Avalancha(GameObject g) {
			OnStart(g, "aLaPlanchaTrigger", 0);
			OnStart(g, "finishPlanchaTrigger", 25);
		}
	}
}
