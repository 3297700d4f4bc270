// Stand-in for Unity 4's runtime services: Time, Input (fed by StandIn.Engine), Application (scenes by the Engine's
// registry, OpenURL and Quit printed), Screen, PlayerPrefs (a text file: ABY_PREFS or ./PlayerPrefs.txt), Resources
// (the Engine's registry; fonts are blank), WWW (a real GET to ABY_CDN, else a failure, or the cache), Caching (a file
// beside the save), Physics, Debug.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using StandIn;

namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;
		public static float time, realtimeSinceStartup, timeSinceLevelLoad;
		public static float fixedDeltaTime = 0.02f, maximumDeltaTime = 0.3333333f;
		public static int frameCount;
		/// <summary>
		/// A fixed frame step from the engine times timeScale, not the measured length of the last
		/// frame as in Unity.
		/// </summary>
		public static float deltaTime { get { return Engine.FrameTime * timeScale; } }
	}

	public struct Touch {
		public int fingerId;
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
		public int tapCount;
	}

	public static class Input {
		internal static List<Touch> touches = new List<Touch>();
		internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		public static Vector3 acceleration;
		public static bool isGyroAvailable { get { return false; } }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int i) { return touches[i]; }
		public static Vector3 mousePosition { get { return touches.Count > 0 ? (Vector3)touches[0].position : Vector3.zero; } }
		public static bool GetMouseButtonDown(int b) { return b == 0 && touches.Any(t => t.phase == TouchPhase.Began); }
		public static bool GetMouseButtonUp(int b) { return b == 0 && touches.Any(t => t.phase == TouchPhase.Ended); }
		public static bool GetKeyDown(KeyCode k) { return down.Contains(k); }
		public static bool GetKeyUp(KeyCode k) { return up.Contains(k); }
		public static bool anyKeyDown { get { return down.Count > 0 || GetMouseButtonDown(0); } }
		/// <summary>
		/// Every axis reads 0 and every named button stays up in this stub; Unity reads them from
		/// its input settings.
		/// </summary>
		public static float GetAxis(string axis) { return 0; }
		public static bool GetButtonDown(string button) { return false; }
	}

	public static class Screen {
		/// <summary>
		/// Plain writable fields fixed at 800 by 480 here; in Unity these are read-only and come
		/// from the device's display.
		/// </summary>
		public static int width = 800, height = 480;
		public static int sleepTimeout;
	}

	public class AsyncOperation : YieldInstruction {
		internal bool done;
		public bool isDone { get { return done; } }
	}

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static int targetFrameRate = -1;
		public static string loadedLevelName { get { return Engine.LevelName; } }
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		public static void LoadLevel(int index) { Engine.RequestLoad(Engine.SceneName(index)); }
		public static AsyncOperation LoadLevelAsync(string name) { return Engine.RequestLoad(name); }
		public static AsyncOperation LoadLevelAsync(int index) { return Engine.RequestLoad(Engine.SceneName(index)); }
		public static void OpenURL(string url) { Engine.Print("open url: " + url); }
		public static void Quit() { Engine.Print("quit"); Engine.Quit(); }
	}

	public static class Debug {
		public static void Log(object message) { Engine.Print(message == null ? "Null" : message.ToString()); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, object> values;
		internal static string Path { get { return Environment.GetEnvironmentVariable("ABY_PREFS") ?? "PlayerPrefs.txt"; } }
		internal static Dictionary<string, object> Values {
			get {
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(Path))
					foreach (string line in File.ReadAllLines(Path)) {
						string[] p = line.Split('\t');
						if (p.Length != 3) continue;
						values[p[1]] = p[0] == "int" ? int.Parse(p[2]) : p[0] == "float" ? (object)float.Parse(p[2], System.Globalization.CultureInfo.InvariantCulture) : p[2];
					}
				return values;
			}
		}
		internal static void Reload() { values = null; }
		static void Set(string key, object v) {
			Values[key] = v;
			// Every set rewrites the whole file at once; Unity writes its prefs only on
			// PlayerPrefs.Save or when the application quits.
			File.WriteAllLines(Path, values.Select(kv => (kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + kv.Key + "\t" +
				(kv.Value is float ? ((float)kv.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) : kv.Value.ToString())));
		}
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int def) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : def; }
		public static string GetString(string key) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetInt(string key, int v) { Set(key, v); }
	}

	public static class Resources {
		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static Object Load(string path, Type type) {
			// Any font path gives a new blank Font in this stub, where Unity gives null for a path
			// with no asset.
			if (type == typeof(Font)) return new Font { name = path };
			return Engine.LoadResource(path);
		}
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { done = true }; }
	}

	public class AssetBundle : Object { }

	// The downloaded packages, kept as Unity keeps them between launches: a file beside the save (its path + ".cache").
	public static class Caching {
		static HashSet<string> cached;
		static string Path { get { return PlayerPrefs.Path + ".cache"; } }
		static HashSet<string> Cached { get { return cached ?? (cached = new HashSet<string>(File.Exists(Path) ? File.ReadAllLines(Path) : new string[0])); } }
		internal static void Reload() { cached = null; }
		internal static void Add(string url, int version) { if (Cached.Add(url + "#" + version)) File.WriteAllLines(Path, cached); }
		public static bool IsVersionCached(string url, int version) { return Cached.Contains(url + "#" + version); }
		public static bool CleanCache() { Cached.Clear(); File.WriteAllLines(Path, cached); return true; }
	}

	// With ABY_CDN set (e.g. http://127.0.0.1:8000), a real GET to that server in place of the game's host;
	// without it, the download fails at once and touches no network.
	public class WWW {
		public readonly string url;
		Task<HttpResponseMessage> task;
		string failure;
		int version;
		WWW(string url, int version) {
			this.url = url;
			this.version = version;
			if (Caching.IsVersionCached(url, version)) return; // loaded from the cache, no network
			string cdn = Environment.GetEnvironmentVariable("ABY_CDN");
			if (string.IsNullOrEmpty(cdn)) { failure = "no download server in this build (set ABY_CDN)"; return; }
			var u = new Uri(url);
			string target = cdn.TrimEnd('/') + u.PathAndQuery;
			task = new HttpClient { Timeout = TimeSpan.FromSeconds(20) }.GetAsync(target);
		}
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url, version); }
		public bool isDone {
			get {
				// A frame lasts 1/30 s of real time while a download is under way.
				bool done = task == null || task.IsCompleted || task.Wait(TimeSpan.FromSeconds(Engine.FrameTime));
				if (done && error == null) Caching.Add(url, version);
				return done;
			}
		}
		/// <summary>
		/// Stays at 0.5 until the download is done, unlike Unity, which reports the fraction
		/// received.
		/// </summary>
		public float progress { get { return isDone ? 1 : 0.5f; } }
		public string error {
			get {
				if (task == null) return failure;
				if (!task.IsCompleted) return null;
				if (task.IsFaulted || task.IsCanceled) return "could not reach " + Environment.GetEnvironmentVariable("ABY_CDN");
				return task.Result.IsSuccessStatusCode ? null : ((int)task.Result.StatusCode).ToString() + " " + task.Result.ReasonPhrase;
			}
		}
		/// <summary>
		/// Each read builds a new empty AssetBundle named after the url, holding none of the
		/// downloaded data, where Unity gives the bundle's loaded contents.
		/// </summary>
		public AssetBundle assetBundle { get { return isDone && error == null ? new AssetBundle { name = url } : null; } }
	}

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public static class QualitySettings {
		public static QualityLevel currentLevel = QualityLevel.Fantastic;
	}

	public static class Physics {
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		internal static HashSet<int> ignored = new HashSet<int>();
		public static void IgnoreLayerCollision(int a, int b, bool ignore) {
			int k = Math.Min(a, b) * 32 + Math.Max(a, b);
			if (ignore) ignored.Add(k); else ignored.Remove(k);
		}
		public static bool GetIgnoreLayerCollision(int a, int b) { return ignored.Contains(Math.Min(a, b) * 32 + Math.Max(a, b)); }
		internal static bool Intersect(Ray r, Vector3 min, Vector3 max, out float t) {
			float tmin = 0, tmax = float.MaxValue;
			t = 0;
			for (int i = 0; i < 3; i++) {
				float o = r.origin[i], d = r.direction[i];
				if (Math.Abs(d) < 1e-9f) { if (o < min[i] || o > max[i]) return false; continue; }
				float t1 = (min[i] - o) / d, t2 = (max[i] - o) / d;
				if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
				tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			t = tmin;
			return true;
		}
		internal static bool Overlap(Collider a, Collider b) {
			Vector3 amin = a.Min, amax = a.Max, bmin = b.Min, bmax = b.Max;
			return amin.x < bmax.x && amax.x > bmin.x && amin.y < bmax.y && amax.y > bmin.y && amin.z < bmax.z && amax.z > bmin.z;
		}
		// Colliders of one hierarchy (the fox and its parts, a track piece and its coins) do not meet each other.
		internal static bool Interacts(Collider a, Collider b) {
			return a != b && a.Live && b.Live && a.transform.root != b.transform.root && !GetIgnoreLayerCollision(a.gameObject.layer, b.gameObject.layer);
		}
		internal static IEnumerable<Collider> Overlapping(Collider c) { return Engine.Colliders().Where(o => Interacts(c, o) && Overlap(c, o)); }
		public static RaycastHit[] RaycastAll(Ray ray, float distance) { return RaycastAll(ray, distance, -1); }
		static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) {
			var hits = new List<RaycastHit>();
			foreach (Collider c in Engine.Colliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0)) {
				RaycastHit h;
				if (c.Raycast(ray, out h, distance)) hits.Add(h);
			}
			return hits.OrderBy(h => h.distance).ToArray();
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, int layerMask) {
			var all = RaycastAll(new Ray(origin, direction), distance, layerMask);
			hit = all.FirstOrDefault();
			return all.Length > 0;
		}
	}
}
