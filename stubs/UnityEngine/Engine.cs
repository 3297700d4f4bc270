// The host side of the Unity stand-in: what Unity's player does around the game's scripts. It keeps the scene's
// objects, calls their messages by name (Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, OnTrigger*...),
// runs coroutines, steps time (a fixed 1/30 s frame), physics, animation and audio, swaps scenes from a
// registry of scene builders, and takes the input the Player or a test feeds it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace StandIn {
	public static class Engine {
		public const float FrameTime = 1 / 30f;
		public static Action<string> Output = Console.WriteLine;
		public static readonly List<string> Lines = new List<string>();
		public static bool QuitRequested;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static readonly Dictionary<string, Func<Object>> resources = new Dictionary<string, Func<Object>>();
		static readonly Dictionary<string, Object> loadedResources = new Dictionary<string, Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly Queue<List<Touch>> touchFrames = new Queue<List<Touch>>();
		static readonly Queue<KeyCode> keyFrames = new Queue<KeyCode>();
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
		internal static bool building, buildingAsset;
		internal static string pendingLoad;
		static AsyncOperation pendingOp;
		public static string LevelName = "";

		// ---- registries and runs (the Player and the tests) ----
		public static void RegisterScene(string name, Action builder) {
			int i = scenes.FindIndex(s => s.Key == name);
			if (i >= 0) scenes[i] = new KeyValuePair<string, Action>(name, builder);
			else scenes.Add(new KeyValuePair<string, Action>(name, builder));
		}
		public static void RegisterResource(string name, Func<Object> builder) { resources[name] = builder; }
		public static string SceneName(int index) { return index >= 0 && index < scenes.Count ? scenes[index].Key : "#" + index; }

		// Builds a prefab: objects made inside are assets (not in the scene) until instantiated.
		public static GameObject Prefab(Func<GameObject> build) {
			bool was = buildingAsset;
			buildingAsset = true;
			try { return build(); } finally { buildingAsset = was; }
		}

		public static void Reset() {
			foreach (GameObject g in objects.ToList()) Kill(g, false);
			objects.Clear(); coroutines.Clear(); toDestroy.Clear(); touchFrames.Clear(); keyFrames.Clear();
			contacts.Clear(); loadedResources.Clear(); Lines.Clear();
			pendingLoad = null; pendingOp = null; LevelName = ""; QuitRequested = false;
			Time.timeScale = 1; Time.time = 0; Time.realtimeSinceStartup = 0; Time.timeSinceLevelLoad = 0; Time.frameCount = 0;
			Input.touches.Clear(); Input.down.Clear(); Input.up.Clear(); Input.acceleration = Vector3.zero;
			AudioListener.volume = 1; AudioListener.pause = false;
			Physics.ignored.Clear(); Caching.Reload(); PlayerPrefs.Reload();
		}

		public static void Start(string scene) { RequestLoad(scene); Load(); }

		public static void Run(float seconds) { for (int i = 0, n = (int)Math.Round(seconds / FrameTime); i < n && !QuitRequested; i++) Frame(); }

		public static void QueueTouches(IEnumerable<Touch> frame) { touchFrames.Enqueue(frame.ToList()); }
		public static void QueueKey(KeyCode key) { keyFrames.Enqueue(key); }

		internal static void Quit() {
			QuitRequested = true;
			foreach (MonoBehaviour b in Behaviours()) Call(b, "OnApplicationQuit", null);
		}

		public static Rect ScreenRect(GUIElement e) { return e.ScreenRect(); }
		public static IEnumerable<KeyValuePair<string, object>> Prefs() { return PlayerPrefs.Values.OrderBy(kv => kv.Key, StringComparer.Ordinal); }

		internal static void Print(string line) { Lines.Add(line); Output?.Invoke(line); }

		// ---- the scene's contents ----
		internal static void Register(GameObject g) { if (!g.isAsset) objects.Add(g); }
		public static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => !g.destroyed); }
		internal static IEnumerable<Object> AllObjects(Type type) {
			var live = SceneObjects().Where(g => g.activeInHierarchy);
			return type == typeof(GameObject) ? live.Cast<Object>() : live.SelectMany(g => g.components).Where(c => !c.destroyed && type.IsInstanceOfType(c));
		}
		internal static IEnumerable<Camera> Cameras() {
			return SceneObjects().Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).Where(c => c && c.enabled);
		}
		internal static IEnumerable<Collider> Colliders() {
			return SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()).Where(c => c.Live);
		}
		static IEnumerable<MonoBehaviour> Behaviours() {
			return SceneObjects().ToList().SelectMany(g => g.components.OfType<MonoBehaviour>().ToList());
		}
		internal static Type FindType(string name) {
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
		}
		internal static Object LoadResource(string path) {
			Object o;
			if (loadedResources.TryGetValue(path, out o)) return o;
			Func<Object> b;
			if (!resources.TryGetValue(path, out b)) return null;
			bool was = buildingAsset;
			buildingAsset = true;
			try { return loadedResources[path] = b(); } finally { buildingAsset = was; }
		}

		// ---- messages ----
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static MethodInfo Find(Type t, string name, int argc) {
			MethodInfo m;
			if (methods.TryGetValue((t, name, argc), out m)) return m;
			for (Type s = t; s != null && m == null; s = s.BaseType)
				m = s.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc);
			return methods[(t, name, argc)] = m;
		}
		// Calls a message by name; an IEnumerator that it returns runs as a coroutine. Exceptions are printed, as Unity logs them.
		internal static object Call(MonoBehaviour b, string name, object[] args, bool startCoroutine = false) {
			MethodInfo m = Find(b.GetType(), name, args == null ? 0 : args.Length);
			if (m == null && args != null) { m = Find(b.GetType(), name, 0); args = null; }
			if (m == null) return null;
			object r;
			try { r = m.Invoke(b, args); }
			catch (TargetInvocationException e) { Print("exception in " + b.GetType().Name + "." + name + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); return null; }
			if (startCoroutine && r is IEnumerator) StartCoroutine(b, (IEnumerator)r, null);
			return r;
		}
		internal static void Send(GameObject g, string name, object[] args) {
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
				if (!b.destroyed) Call(b, name, args, true);
		}

		// ---- lifecycle ----
		static void Wake(MonoBehaviour b) {
			if (b.isAsset || b.destroyed || !b.gameObject.activeInHierarchy) return;
			if (!b.awoken) { b.awoken = true; Call(b, "Awake", null, true); }
			if (b.enabled && !b.destroyed) Call(b, "OnEnable", null, true);
		}
		internal static void Added(Component c) {
			if (!building && c is MonoBehaviour) Wake((MonoBehaviour)c);
		}
		internal static HashSet<MonoBehaviour> ActiveBehaviours(GameObject g) {
			return new HashSet<MonoBehaviour>(g.transform.SelfAndDescendants().Where(t => t.gameObject.activeInHierarchy)
				.SelectMany(t => t.gameObject.components.OfType<MonoBehaviour>()));
		}
		internal static void ActivationChanged(GameObject g, HashSet<MonoBehaviour> before) {
			if (building || g.isAsset) return;
			var after = ActiveBehaviours(g);
			foreach (MonoBehaviour b in before.Where(b => !after.Contains(b))) {
				if (b.enabled && b.awoken) Call(b, "OnDisable", null); // never enabled: no OnDisable
				StopCoroutines(b, null);
			}
			foreach (MonoBehaviour b in after.Where(b => !before.Contains(b))) Wake(b);
		}
		internal static void EnabledChanged(Behaviour b) {
			var m = b as MonoBehaviour;
			if (m == null || building || m.isAsset || !m.gameObject.activeInHierarchy) return;
			if (m.enabled) Wake(m); else Call(m, "OnDisable", null);
		}
		static void WakeAll(IEnumerable<GameObject> created) {
			foreach (GameObject g in created.ToList())
				foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Wake(b);
		}

		// ---- destruction ----
		internal static void Destroy(Object o) { if (o) toDestroy.Add(o); }
		internal static void DestroyNow(Object o) {
			if (!o) return;
			if (o is GameObject) Kill((GameObject)o, true);
			else if (o is Component) KillComponent((Component)o, true);
			else o.destroyed = true;
		}
		static void KillComponent(Component c, bool messages, bool detach = true) {
			var b = c as MonoBehaviour;
			if (b != null && messages && b.gameObject.activeInHierarchy && b.awoken) {
				if (b.enabled) Call(b, "OnDisable", null);
				Call(b, "OnDestroy", null);
			}
			if (b != null) StopCoroutines(b, null);
			c.destroyed = true;
			if (detach) c.gameObject.components.Remove(c);
		}
		static void Kill(GameObject g, bool messages) {
			foreach (Transform t in g.transform.SelfAndDescendants().Reverse().ToList()) {
				foreach (Component c in t.gameObject.components.ToList()) KillComponent(c, messages, false);
				t.gameObject.destroyed = true;
				t.destroyed = true;
			}
			if (g.transform.parentT != null) g.transform.parentT.children.Remove(g.transform);
			objects.RemoveAll(x => x.destroyed);
		}

		// ---- instantiation: a deep copy whose references inside the copied hierarchy point at the copies ----
		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation) {
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null) { var copy = original.Copy(); copy.destroyed = false; return copy; }
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			var created = new List<GameObject>();
			GameObject root = Clone(src, null, map, created);
			root.name = src.name + "(Clone)";
			foreach (Component c in created.SelectMany(g => g.components)) Remap(c, map);
			if (position.HasValue) root.transform.position = position.Value;
			if (rotation.HasValue) root.transform.rotation = rotation.Value;
			if (!building) WakeAll(created);
			return original is Component ? map[original] : root;
		}
		static GameObject Clone(GameObject g, Transform parent, Dictionary<Object, Object> map, List<GameObject> created) {
			bool was = buildingAsset;
			buildingAsset = false;
			var n = new GameObject(g.name) { tag = g.tag, layer = g.layer, activeSelf = g.activeSelf };
			buildingAsset = was;
			created.Add(n);
			map[g] = n;
			map[g.transform] = n.transform;
			n.transform.localPosition = g.transform.localPosition;
			n.transform.localRotation = g.transform.localRotation;
			n.transform.localScale = g.transform.localScale;
			if (parent != null) { n.transform.parentT = parent; parent.children.Add(n.transform); }
			foreach (Component c in g.components.Skip(1)) {
				// MemberwiseClone copies every field, private ones included, and any list or other
				// non-Object reference stays shared with the original (only arrays of Objects get
				// their own copy in Remap); Unity's Instantiate copies only serialized fields and
				// gives serialized lists their own copies.
				var cc = (Component)c.Copy();
				cc.go = n; cc.isAsset = false; cc.destroyed = false;
				if (cc is MonoBehaviour) { ((MonoBehaviour)cc).awoken = false; ((MonoBehaviour)cc).started = false; }
				if (cc is Animation) ((Animation)cc).states = ((Animation)cc).states.Select(s => (AnimationState)s.Copy()).ToList();
				n.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in g.transform.children.ToList()) Clone(child.gameObject, n.transform, map, created);
			return n;
		}
		static void Remap(Component c, Dictionary<Object, Object> map) {
			for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					object v = f.GetValue(c);
					Object o = v as Object;
					if (o != null && map.ContainsKey(o)) f.SetValue(c, map[o]);
					else if (v is Object[] && f.FieldType.IsArray) {
						var arr = (System.Array)((System.Array)v).Clone();
						for (int i = 0; i < arr.Length; i++) { var e = arr.GetValue(i) as Object; if (e != null && map.ContainsKey(e)) arr.SetValue(map[e], i); }
						f.SetValue(c, arr);
					}
				}
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name) {
			var c = new Coroutine { owner = owner, methodName = name };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}
		internal static void StopCoroutines(MonoBehaviour owner, string name) {
			foreach (Coroutine c in coroutines.Where(c => c.owner == (object)owner && (name == null || c.methodName == name))) c.done = true;
		}
		static void Step(Coroutine c) {
			c.waitFor = null;
			while (!c.done) {
				IEnumerator e = c.stack.Peek();
				bool moved;
				try { moved = e.MoveNext(); }
				catch (Exception ex) { Print("exception in " + c.owner.GetType().Name + " coroutine: " + ex.GetType().Name + ": " + ex.Message); c.done = true; return; }
				if (!moved) { c.stack.Pop(); if (c.stack.Count == 0) c.done = true; continue; }
				object y = e.Current;
				if (y is IEnumerator) { c.stack.Push((IEnumerator)y); continue; }
				if (y is WaitForSeconds) y = Time.time + ((WaitForSeconds)y).seconds;
				c.waitFor = y ?? Time.frameCount;
				return;
			}
		}
		static bool Ready(Coroutine c, bool endOfFrame) {
			object w = c.waitFor;
			if (w is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (w is int) return (int)w < Time.frameCount;
			if (w is float) return Time.time >= (float)w - 1e-5f;
			if (w is Coroutine) return ((Coroutine)w).done;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is WWW) return ((WWW)w).isDone;
			return true;
		}
		static void RunCoroutines(bool endOfFrame) {
			foreach (Coroutine c in coroutines.ToList()) {
				if (c.done) continue;
				if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
				if (Ready(c, endOfFrame)) Step(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// ---- physics: rigidbodies fall, boxes that meet raise OnTrigger* (and OnCollisionEnter with a rigidbody) ----
		static void RunPhysics() {
			foreach (Rigidbody r in AllObjects(typeof(Rigidbody)).Cast<Rigidbody>().ToList()) r.Step(Time.deltaTime);
			var boxes = Colliders().Select(c => (c, min: c.Min, max: c.Max)).OrderBy(b => b.min.x).ToList();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count && boxes[j].min.x < boxes[i].max.x; j++) {
					var a = boxes[i]; var b = boxes[j];
					if (a.min.y >= b.max.y || a.max.y <= b.min.y || a.min.z >= b.max.z || a.max.z <= b.min.z) continue;
					if (!Physics.Interacts(a.c, b.c)) continue;
					bool trigger = a.c.isTrigger || b.c.isTrigger;
					if (!trigger && a.c.attachedRigidbody == null && b.c.attachedRigidbody == null) continue;
					now.Add((a.c, b.c));
				}
			// Solid pairs get only OnCollisionEnter, once when they first overlap, and nothing
			// pushes the bodies apart; Unity resolves the contact and also sends OnCollisionStay
			// and OnCollisionExit.
			foreach (var p in now) {
				bool trigger = p.Item1.isTrigger || p.Item2.isTrigger;
				bool isNew = !contacts.Contains(p) && !contacts.Contains((p.Item2, p.Item1));
				if (trigger) Meet(p, isNew ? "OnTriggerEnter" : "OnTriggerStay", false);
				else if (isNew) Meet(p, "OnCollisionEnter", true);
			}
			foreach (var p in contacts.Where(p => !now.Contains(p) && !now.Contains((p.Item2, p.Item1)) && (p.Item1.isTrigger || p.Item2.isTrigger)))
				if (p.Item1 && p.Item2) Meet(p, "OnTriggerExit", false);
			contacts = now;
		}
		static void Meet((Collider, Collider) p, string message, bool collision) {
			if (!p.Item1 || !p.Item2) return;
			Send(p.Item1.gameObject, message, new object[] { collision ? (object)new Collision { collider = p.Item2 } : p.Item2 });
			if (p.Item1 && p.Item2) Send(p.Item2.gameObject, message, new object[] { collision ? (object)new Collision { collider = p.Item1 } : p.Item1 });
		}

		// ---- the frame ----
		public static void Frame() {
			Time.frameCount++;
			// Real time advances by exactly one FrameTime per frame, whatever the wall clock does,
			// unlike Unity, where realtimeSinceStartup follows real elapsed time.
			Time.realtimeSinceStartup += FrameTime;
			Time.time += Time.deltaTime;
			Time.timeSinceLevelLoad += Time.deltaTime;
			Input.touches = touchFrames.Count > 0 ? touchFrames.Dequeue() : new List<Touch>();
			Input.up = Input.down;
			// At most one queued key goes down per frame, and it reads as released on the next
			// frame, so no key is ever held across frames as it can be in Unity.
			Input.down = keyFrames.Count > 0 ? new HashSet<KeyCode> { keyFrames.Dequeue() } : new HashSet<KeyCode>();
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && !b.destroyed && b.awoken && b.enabled && b.gameObject.activeInHierarchy) { b.started = true; Call(b, "Start", null, true); }
			// What the cameras saw last frame, told after the Starts (the stand-in's cameras see the whole track ahead).
			var cams = Cameras().ToList();
			foreach (Renderer r in SceneObjects().SelectMany(g => g.components.OfType<Renderer>()).Where(r => r.gameObject.components.Any(c => c is MonoBehaviour)).ToList()) {
				bool seen = r.enabled && r.gameObject.activeInHierarchy && cams.Any(c => c.Renders(r.gameObject));
				if (seen != r.visible) { r.visible = seen; Send(r.gameObject, seen ? "OnBecameVisible" : "OnBecameInvisible", null); }
			}
			// FixedUpdate runs exactly once per rendered frame here; Unity runs it on its own
			// fixed timestep, which can mean zero or several calls in one frame.
			Each("FixedUpdate");
			RunPhysics();
			Each("Update");
			RunCoroutines(false);
			foreach (Component c in AllObjects(typeof(Component)).ToList()) {
				if (c is Animation) ((Animation)c).Step(Time.deltaTime);
				else if (c is AudioSource) ((AudioSource)c).Step(Time.deltaTime);
			}
			Each("LateUpdate");
			RunCoroutines(true);
			foreach (Object d in toDestroy.ToList()) { toDestroy.Remove(d); DestroyNow(d); }
			if (pendingLoad != null) Load();
		}
		static void Each(string message) {
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy) Call(b, message, null);
		}

		internal static AsyncOperation RequestLoad(string name) {
			pendingLoad = name;
			return pendingOp = new AsyncOperation();
		}
		static void Load() {
			string name = pendingLoad;
			AsyncOperation op = pendingOp;
			pendingLoad = null;
			int index = scenes.FindIndex(s => s.Key == name);
			if (index < 0 || scenes[index].Value == null) { Print("scene " + name + " is not in this build"); return; }
			foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null && !g.keep).ToList()) Kill(g, true);
			contacts.Clear();
			Print("scene: " + name);
			LevelName = name;
			Time.timeSinceLevelLoad = 0;
			int first = objects.Count;
			building = true;
			try { scenes[index].Value(); } finally { building = false; }
			WakeAll(objects.Skip(first));
			foreach (MonoBehaviour b in Behaviours().Where(b => b.gameObject.activeInHierarchy)) Call(b, "OnLevelWasLoaded", new object[] { index });
			if (op != null) op.done = true;
		}
	}
}
