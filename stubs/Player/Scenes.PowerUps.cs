// The race's power-ups: the prefabs that ColocaPowerUP places at a piece's "DUMMYPU", the single-use rocket and
// shield buttons in the HUD slots, the extra life button, the fox's shield, magnet and reversed-controls graphics,
// the zones on the later pieces, the piñata on the track and its minigame shown after a crash.
using System;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		// A power-up prefab: its root (placed by ColocaPowerUP) and a trigger with the script of that name and its two renderers.
		static GameObject PowerUp(string name) {
			return Engine.Prefab(() => {
				var root = Obj(name);
				Type script = name == "bebidaPU" ? typeof(bebidaBrivolio) : name == "turboPU" ? typeof(turboBrivolio) : name == "agilityPU" ? typeof(agilidadBrivolio)
					: name == "fantasmaPU" ? typeof(fantasmaBrivolio) : typeof(imanBrivolio);
				var t = Obj("trigger", root);
				var c = Add<BoxCollider>(t);
				c.isTrigger = true;
				c.size = new Vector3(3, 2, 1);
				Audio(t);
				Renderer r1 = Add<MeshRenderer>(Obj("render1", t)), r2 = Add<MeshRenderer>(Obj("render2", t));
				var b = t.AddComponent(script);
				b.GetType().GetField("render1").SetValue(b, r1);
				b.GetType().GetField("render2").SetValue(b, r2);
				return root;
			});
		}

		// Built after the death window: the HUD slots and single-use buttons, the fox's graphics and the piñata minigame.
		static void PowerUps(bool snow) {
			var node = GameObject.Find("Collision_Node");
			Obj("EscudoFox", node, "EscudoFox");
			var iman = Add<BoxCollider>("ImanFox", node, "ImanFox", 8); // the magnet: a wide trigger on the fox's layer
			iman.isTrigger = true;
			iman.size = new Vector3(8, 2, 1);
			Obj("controlsChange", node, "controlsChange");
			if (snow) Audio(Obj("jumpBoost", node));
			Audio(Obj("boostSound", GameObject.FindWithTag("Sounds")));
			var slots = new GameObject[3];
			for (int i = 0; i < 3; i++) { slots[i] = Obj("slot0" + (i + 1), null, null, GuiLayer); Add<slot>(slots[i]).transform.position = new Vector3(-7, 1003.5f - 1.5f * i, 0); }
			var rocket = SingleUse<boost01SingleUse>("boost01SingleUse", slots);
			var mega = SingleUse<boost01SingleUse>("boost02SingleUse", slots);
			rocket.numBoost = 1; rocket.distanceToRun = 750; rocket.otherTurbo = mega.gameObject;
			mega.numBoost = 2; mega.distanceToRun = 1500; mega.otherTurbo = rocket.gameObject;
			SingleUse<escudoSingleUse>("escudoSingleUse", slots);
			ExtraLife();
			Pinata();
		}

		// The extra life button: "extralife" (shown by the rail camera at a crash) with its collider and picture, seen by cam2d.
		static void ExtraLife() {
			var g = GameObject.FindWithTag("extralife");
			g.layer = GuiLayer;
			g.transform.position = new Vector3(0, 1003, 0);
			var b = Add<extraLifeSingleUse>(g);
			b.pauseCollider = Add<BoxCollider>(g);
			b.cam2d = GameObject.FindWithTag("GUICam").camera;
			b.mRender = Add<MeshRenderer>(g);
		}

		// Built after the pieces: the boost ramp and the zones on later pieces, and the piñata on the second speed piece
		// (past the first crash point).
		static void OnTrack() {
			Zone<boostBrivolio>("bs02_2", 20);
			Zone<TurboOFF>("bs02_4", 1); Zone<TurboOFF_terminate>("bs02_4", 29);
			Zone<TriggerChangeControls>("bs03_2", 1); Zone<TriggerChangeControlsOFF>("bs03_2", 29);
			var p = Add<pinataInGame>("pinataInGame", GameObject.FindWithTag("emptySpeed2"));
			Add<BoxCollider>(p.gameObject).isTrigger = true;
			Audio(p.gameObject);
			p.ren = Add<MeshRenderer>(p.gameObject);
			p.particle = Add<ParticleEmitter>("particle", p.gameObject);
			var d = Obj("disablePinata", p.gameObject);
			Add<MeshRenderer>(d); // a renderer of its own, seen again when its piece comes back
			Add<disablePinata>(d).ren = p.ren;
			p.transform.localPosition = new Vector3(0, 1, 20);
		}

		// A single-use button: a collider seen by cam2d, its picture and its count; off screen until it takes a free slot.
		static T SingleUse<T>(string name, GameObject[] slots) where T : MonoBehaviour {
			var c = Add<BoxCollider>(name, null, null, GuiLayer);
			c.transform.position = new Vector3(-7, 1010, 0);
			c.size = new Vector3(1.5f, 1.5f, 1);
			var b = Add<T>(c.gameObject);
			Type t = typeof(T);
			var text = Text("mText", c.gameObject);
			text.gameObject.layer = GuiLayer;
			foreach (var f in new (string, object)[] { ("pauseCollider", c), ("mRender", Add<MeshRenderer>(c.gameObject)), ("mText", text), ("renderText", text.renderer),
				("slot01", slots[0]), ("slot02", slots[1]), ("slot03", slots[2]) })
				t.GetField(f.Item1).SetValue(b, f.Item2);
			return b;
		}

		// A trigger across the track at z on the piece of that name.
		static void Zone<T>(string piece, float z) where T : Component {
			var p = GameObject.Find(piece);
			if (p == null) return;
			var c = Add<BoxCollider>(typeof(T).Name, p);
			c.isTrigger = true;
			c.transform.localPosition = new Vector3(0, 1, z);
			c.size = new Vector3(10, 2, 0.5f);
			Add<T>(c.gameObject);
		}

		// The piñata minigame "pinataObj" seen by cam2d: the piñata (tag "pinataScript") with its two halves, its prizes and particles.
		static void Pinata() {
			var game = Obj("pinataObj", null, "pinataObj");
			var cam = Add<Camera>("pinaCam", game);
			cam.depth = 10;
			cam.cullingMask = 0;
			Add<Animation>(cam.gameObject);
			var body = Obj("pinata", game, "pinataScript", GuiLayer);
			body.transform.position = new Vector3(0, 1000, 0);
			var pin = Add<pinata>(body);
			pin.nullO = Obj("nullO", game).transform;
			pin.mAnimation = Add<Animation>(body);
			pin.rigid = Add<Rigidbody>(body);
			pin.rigid.useGravity = false;
			pin.cam2d = GameObject.FindWithTag("GUICam").camera;
			Func<string, float, Collider> half = (n, x) => {
				var c = Add<BoxCollider>(n, body, null, GuiLayer);
				c.transform.localPosition = new Vector3(x, 0, 0);
				c.size = new Vector3(2, 3, 1);
				return c;
			};
			pin.collider1 = half("collider1", -1.5f);
			pin.collider2 = half("collider2", 1.5f);
			Func<string, ParticleEmitter> particle = n => Add<ParticleEmitter>(n, body);
			pin.carRojo = particle("carRojo"); pin.carVerde = particle("carVerde"); pin.explosion = particle("explosion"); pin.win = particle("win");
			pin.randomSingle01 = Obj("randomSingle01", body); pin.randomSingle02 = Obj("randomSingle02", body); pin.randomSingle03 = Obj("randomSingle03", body);
			pin.randomSingle04 = Obj("randomSingle04", body); pin.randomSingle05 = Obj("randomSingle05", body); pin.randomSingle06 = Obj("randomSingle06", body);
			pin.randomSingle07 = Obj("randomSingle07", body);
			pin.pauseButton = GameObject.Find("pauseButton");
			pin.ghost = Obj("ghost", game);
			var energy = GameObject.FindWithTag("Energy");
			pin.barra1 = GameObject.Find("barraEnergy").renderer; // the energy bar, under the pause button's name
			pin.barrafondo = Add<MeshRenderer>(Obj("barrafondo", energy));
			pin.mCoins = GameObject.FindWithTag("PlusPunt").GetComponent<coinsCount>();
			pin.distance = GameObject.Find("DistanceRunned").GetComponent<DistanceRunned>();
			pin.soundCut = Audio(Obj("soundCut", game));
			pin.soundRoto = Audio(Obj("soundRoto", game));
			pin.extraLifeText = Add<MeshRenderer>(Obj("extraLifeText", GameObject.FindWithTag("extralife")));
		}
	}
}
