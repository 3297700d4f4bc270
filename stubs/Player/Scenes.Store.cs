// The store: the prefab "Main Camera" that the menus load with Resources.Load and instantiate. Its camera (tag
// "storeCam") looks along z from (1000, 0, 0), apart from the scenes; the tabs' lists wait 200 units to the right
// and the active one slides in. Touches on the list go through guiScrollList (tag "scrollT").
using System;
using System.Collections.Generic;
using System.Reflection;
using StandIn;
using UnityEngine;

namespace Player {
	public static partial class Scenes {
		static partial void RegisterStore() { Engine.RegisterResource("Main Camera", Store); }

		static GameObject At(GameObject g, float x, float y, float z) { g.transform.localPosition = new Vector3(x, y, z); return g; }
		static GameObject Box(GameObject g, float w, float h) { Add<BoxCollider>(g).size = new Vector3(w, h, 1); return g; }

		static GameObject Store() {
			var cam = Add<Camera>("Main Camera", null, "storeCam");
			cam.orthographic = true;
			cam.orthographicSize = 100;
			cam.depth = 10;
			var store = Add<storeUnlimited>(cam.gameObject);
			store.storeCam = cam;
			GameObject child = store.storeChild = Obj("storeChild", cam.gameObject);

			var scroll = Add<guiScrollList>(Box(At(Obj("scrollTouch", child, "scrollT"), 0, -10, 60), 333, 150));
			scroll.storeCam = cam;
			scroll.barra = At(Obj("barra", child), 150, -10, 55);
			scroll.barraMat = Add<MeshRenderer>(scroll.barra);
			var active = Add<activeP>("activeP", child);
			var back = Add<BBack>(Box(At(Obj("BBack", child), -145, 85, 50), 40, 20));
			Audio(back.gameObject);
			Add<totalCoinsStore>(Add<UILabel>(At(Obj("totalCoinsStore", child), 140, 85, 50)).gameObject);

			// the dialogs, in front of the list
			var shared = new Dictionary<string, GameObject>();
			var sure = Add<menuSure>(shared["sureMenu"] = Dialog("sureMenu", child, "SureMenu"));
			sure.sound = Audio(sure.gameObject);
			sure.yesCollider = Box(At(Obj("yesCollider", sure.gameObject), -40, -30, 0), 60, 25).collider;
			sure.noCollider = Box(At(Obj("noCollider", sure.gameObject), 40, -30, 0), 60, 25).collider;
			sure.cam2d = cam;
			sure.guiScroll = scroll;
			Add<menuSureText>(sure.gameObject).text1 = Text("text1", sure.gameObject);
			var coins = Add<menuCoins>(shared["coinsMenu"] = Dialog("coinsMenu", child, "coinsMenu"));
			coins.moreCollider = Box(At(Obj("moreCollider", coins.gameObject), -40, -30, 0), 60, 25).collider;
			coins.noCollider = Box(At(Obj("noCollider", coins.gameObject), 40, -30, 0), 60, 25).collider;
			coins.cam2d = cam;
			coins.guiScroll = scroll;
			Add<moreCoinsText>(coins.gameObject).text1 = Text("text1", coins.gameObject);
			Add<viewTotalCoins>(Add<UILabel>(At(Obj("viewTotalCoins", coins.gameObject), 0, 20, 0)).gameObject);
			var fail = Add<menuFail>(shared["failMenu"] = Dialog("failMenu", child, "failMenu"));
			fail.noCollider = Box(At(Obj("noCollider", fail.gameObject), 0, -30, 0), 60, 25).collider;
			fail.cam2d = cam;
			fail.guiScroll = scroll;

			// the tabs and their lists: upgrades and single-use items, shoes, coins, story mode
			var tabs = new[] { "activePest", "zapatillasPest", "coinsTransform", "historyTransform" };
			var lists = new GameObject[tabs.Length];
			var tab = new BPestana[tabs.Length];
			for (int i = 0; i < tabs.Length; i++) {
				tab[i] = Add<BPestana>(Box(At(Obj(tabs[i], child), -90 + 60 * i, 85, 50), 55, 20));
				Add<MeshRenderer>(tab[i].gameObject);
				lists[i] = At(Obj(i == 3 ? "mListaHistory" : "mLista", child), 200, -50.13224f, 50);
				Add<resetListaPos>(lists[i]);
				tab[i].mLista = lists[i].transform;
			}
			active.activePest = tab[0].transform;
			store.coinsTransform = coins.coinsTransform = tab[2].transform;
			store.mLista = coins.mLista = lists[2].transform;
			store.historyTransform = tab[3].transform;
			store.mListaHistory = lists[3].transform;
			var items = new List<Component>();
			foreach (Type t in new[] { typeof(BBoost), typeof(BMagnet), typeof(BFantasma), typeof(BBebida), typeof(BAgility), typeof(BRocket01), typeof(BRocket02) })
				items.Add(Item(t, lists[0], shared));
			foreach (Type t in new[] { typeof(BZap01), typeof(BZap02), typeof(BZap03), typeof(BZap04), typeof(BZap05), typeof(BZap06), typeof(BZap07) })
				items.Add(Item(t, lists[1], shared));
			Item(typeof(BUnlockHistory), lists[3], shared);

			// the coins tab: coin packs through the app store (GetProduct listens for its catalogue), free coins
			shared["storeListener"] = Add<GetProduct>("storeListener", child).gameObject;
			shared["loading"] = At(Obj("loading", cam.gameObject), 0, 0, 15);
			Add<loading>(shared["loading"]);
			Add<Animation>(shared["loading"]);
			shared["loading"].SetActive(false);
			Audio(Item(typeof(BPurchase01), lists[2], shared).gameObject);
			foreach (Type t in new[] { typeof(BPurchase02), typeof(BPurchase03), typeof(BPurchase04), typeof(BPurchase05), typeof(BPurchase06) })
				Item(t, lists[2], shared);
			shared["titleText"] = Cell(Text("titleText", lists[2]).gameObject);
			Add<freeCText>(shared["titleText"]);
			At(Item(typeof(BVideoColony), shared["titleText"], shared).gameObject, 0, 0, 0);
			Item(typeof(BWatchVideo), lists[2], shared);

			// the store tutorial: only the boost (collider08) stays touchable until it is bought
			var tuto = Add<tutoStore>("tutoStore", child);
			tuto.mArrow = At(Obj("mArrow", tuto.gameObject), 0, 40, 40);
			Add<snowText10>(Text("snowText10", tuto.mArrow).gameObject);
			Add<snowText11>(Text("snowText11", tuto.mArrow).gameObject);
			Add<snowText12>(Text("snowText12", tuto.mArrow).gameObject);
			Add<snowText13>(Text("snowText13", tuto.mArrow).gameObject);
			Collider[] touchable = { items[1].collider, items[2].collider, items[3].collider, items[4].collider, items[5].collider,
				items[6].collider, back.collider, items[0].collider, tab[1].collider, tab[2].collider };
			for (int i = 0; i < touchable.Length; i++) typeof(tutoStore).GetField("collider" + (i + 1).ToString("00")).SetValue(tuto, touchable[i]);
			cam.transform.position = new Vector3(1000, 0, 0);
			return cam.gameObject;
		}

		static GameObject Dialog(string name, GameObject parent, string tag) {
			var g = At(Obj(name, parent, tag), 0, 0, 20);
			Add<Animation>(g);
			return g;
		}

		// The next row of a list (the cells are its children).
		static GameObject Cell(GameObject g) { return At(g, 0, 120 - 23.62873f * (g.transform.parent.childCount - 1), 0); }

		// One list cell: the item's button (its collider) at the next row, its inspector fields filled by kind:
		// texts and parts as children named after the field, the dialogs and signs shared by the store.

		static Component Item(Type type, GameObject list, Dictionary<string, GameObject> shared) {
			var g = Box(Cell(Obj(type.Name, list)), 150, 22);
			var item = g.AddComponent(type);
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				object v = null;
				if (shared.ContainsKey(f.Name)) v = f.FieldType == typeof(GameObject) ? shared[f.Name] : (object)shared[f.Name].GetComponent(f.FieldType);
				else if (f.FieldType == typeof(TextMesh)) v = At(Text(f.Name, g).gameObject, f.Name == "mTextMoney" ? 50 : -20, 0, -1).GetComponent<TextMesh>();
				else if (f.FieldType == typeof(GameObject)) v = Obj(f.Name, g);
				else if (f.FieldType == typeof(Collider)) v = g.collider;
				else if (f.FieldType == typeof(AudioSource)) v = Audio(g);
				else if (f.FieldType == typeof(Renderer)) v = Add<MeshRenderer>(f.Name, g);
				if (v != null) f.SetValue(item, v);
			}
			return item;
		}
	}
}
