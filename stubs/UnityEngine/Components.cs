// Stand-in for Unity 4's built-in components: renderers and materials (blank placeholders), text, GUI elements,
// cameras, colliders (axis-aligned boxes), the character controller, rigidbodies, audio and animation timing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace UnityEngine {
	public class Texture : Object { }
	public class Texture2D : Texture {
		public Texture2D(int width, int height) { }
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }
		/// <summary>
		/// EncodeToPNG always returns an empty array, and ReadPixels and Apply do nothing here,
		/// unlike Unity, where the texture holds real pixels and the result is a PNG encoding of
		/// them.
		/// </summary>
		public byte[] EncodeToPNG() { return new byte[0]; }
	}
	public class Shader : Object {
		/// <summary>
		/// Find returns a new shader for any name in this stub, unlike Unity, which returns null
		/// for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}
	public class Material : Object {
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader;
		/// <summary>
		/// Only the "_Color" and "_MainTex" properties are stored, and texture offset and scale are
		/// dropped, unlike Unity's material, which keeps any property it is given.
		/// </summary>
		public void SetColor(string prop, Color c) { if (prop == "_Color") color = c; }
		public void SetTexture(string prop, Texture t) { if (prop == "_MainTex") mainTexture = t; }
		public void SetTextureOffset(string prop, Vector2 v) { }
		public void SetTextureScale(string prop, Vector2 v) { }
	}
	public class Font : Object {
		Material fontMaterial;
		public Material material { get { return fontMaterial ?? (fontMaterial = new Material()); } set { fontMaterial = value; } }
	}

	public class Renderer : Component {
		public bool enabled = true;
		internal bool visible;
		Material[] mats;
		public Material material {
			get { if (mats == null || mats.Length == 0) mats = new[] { new Material() }; return mats[0]; }
			set { if (mats == null || mats.Length == 0) mats = new[] { value }; else mats[0] = value; }
		}
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { var m = material; return mats; } set { mats = value; } }
		public Material[] sharedMaterials { get { return materials; } set { materials = value; } }
		public int lightmapIndex = -1;
		public Vector4 lightmapTilingOffset;
	}
	public class MeshRenderer : Renderer { }

	public class TextMesh : Component {
		public string text = "";
		public Font font;
		public float characterSize = 1;
	}

	public class GUIElement : Behaviour {
		internal virtual Rect ScreenRect() { return new Rect(); }
		public bool HitTest(Vector3 screenPosition) { return gameObject.activeInHierarchy && ScreenRect().Contains(screenPosition); }
	}
	public class GUITexture : GUIElement {
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		internal override Rect ScreenRect() {
			Vector3 p = transform.position, s = transform.lossyScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w / 2 + pixelInset.x, p.y * Screen.height - h / 2 + pixelInset.y, w + pixelInset.width, h + pixelInset.height);
		}
	}
	public class GUIText : GUIElement {
		public string text = "";
	}
	public static class GUI {
		/// <summary>
		/// Always returns false in this stub, so no immediate-mode button is ever pressed, unlike
		/// Unity, which returns true on the frame the button is clicked.
		/// </summary>
		public static bool Button(Rect position, string text) { return false; }
	}

	public class Camera : Behaviour {
		public float depth;
		public float fieldOfView = 60;
		public float orthographicSize = 5;
		public bool orthographic;
		public int cullingMask = -1;
		public static Camera main { get { return Engine.Cameras().FirstOrDefault(c => c.tag == "MainCamera"); } }
		public static Camera mainCamera { get { return main; } }
		public static Camera[] allCameras { get { return Engine.Cameras().ToArray(); } }
		float Height { get { return 2 * orthographicSize; } }
		float Width { get { return Height * Screen.width / Screen.height; } }
		// A plain projection along the world's z axis: what the camera shows is the box around its x, y.
		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3(((p.x - c.x) / Width + 0.5f) * Screen.width, ((p.y - c.y) / Height + 0.5f) * Screen.height, p.z - c.z);
		}
		public Ray ScreenPointToRay(Vector3 s) {
			Vector3 c = transform.position;
			return new Ray(new Vector3(c.x + (s.x / Screen.width - 0.5f) * Width, c.y + (s.y / Screen.height - 0.5f) * Height, c.z), Vector3.forward);
		}
		public bool Renders(GameObject g) {
			if ((cullingMask & (1 << g.layer)) == 0) return false;
			Vector3 s = WorldToScreenPoint(g.transform.position);
			return s.x >= 0 && s.x <= Screen.width && s.y >= 0 && s.y <= Screen.height;
		}
	}

	public class Collider : Component {
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 center;
		public Vector3 size = Vector3.one;
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
		internal virtual Vector3 Size { get { return size; } }
		internal Vector3 Min { get { return transform.position + Vector3.Scale(transform.lossyScale, center) - Half; } }
		internal Vector3 Max { get { return transform.position + Vector3.Scale(transform.lossyScale, center) + Half; } }
		Vector3 Half { get { Vector3 s = Vector3.Scale(transform.lossyScale, Size); return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) / 2; } }
		internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy && !isAsset; } }
		public bool Raycast(Ray ray, out RaycastHit hit, float distance) {
			hit = new RaycastHit();
			float t;
			if (!Live || !Physics.Intersect(ray, Min, Max, out t) || t > distance) return false;
			hit.collider = this; hit.distance = t;
			return true;
		}
		public Bounds bounds { get { return new Bounds { min = Min, max = Max }; } }
	}
	public struct Bounds { public Vector3 min, max; public Vector3 center { get { return (min + max) / 2; } } }
	public class BoxCollider : Collider { }

	public class Collision {
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}
	public class ControllerColliderHit {
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public class CharacterController : Collider {
		public float height = 2, radius = 0.5f;
		public Vector3 velocity;
		public bool isGrounded;
		internal override Vector3 Size { get { return new Vector3(radius * 2, height, radius * 2); } }
		// Moves one axis at a time; a solid collider in the way stops that axis (and grounds the controller below).
		public CollisionFlags Move(Vector3 motion) {
			Vector3 start = transform.position;
			var hits = new List<ControllerColliderHit>();
			CollisionFlags flags = CollisionFlags.None;
			for (int axis = 0; axis < 3; axis++) {
				int i = axis == 0 ? 1 : axis == 1 ? 0 : 2;
				if (motion[i] == 0) continue;
				Vector3 before = transform.position, step = Vector3.zero;
				step[i] = motion[i];
				transform.position = before + step + (i == 1 && motion.y < 0 ? Vector3.down * 0.002f : Vector3.zero); // a skin: a slow step down still meets the ground
				var blocking = Physics.Overlapping(this).Where(c => !c.isTrigger).ToList();
				if (blocking.Count == 0) { transform.position = before + step; continue; }
				foreach (Collider c in blocking) hits.Add(new ControllerColliderHit { collider = c });
				Vector3 p = transform.position;
				if (i == 1 && motion.y < 0) { p.y = blocking.Max(c => c.Max.y) - (Min.y - p.y) + 0.001f; flags |= CollisionFlags.Below; }
				else { p = before; flags |= i == 1 ? CollisionFlags.Above : CollisionFlags.Sides; }
				transform.position = p;
			}
			isGrounded = (flags & CollisionFlags.Below) != 0;
			velocity = Time.deltaTime > 0 ? (transform.position - start) / Time.deltaTime : Vector3.zero;
			foreach (var h in hits) Engine.Send(gameObject, "OnControllerColliderHit", new object[] { h });
			return flags;
		}
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool isKinematic, useGravity = true;
		public float mass = 1;
		public void Sleep() { velocity = Vector3.zero; }
		internal void Step(float dt) {
			if (isKinematic) return;
			if (useGravity) velocity = velocity + Physics.gravity * dt;
			// The body moves by its velocity straight through every collider in this stub, unlike
			// Unity's physics, which makes it collide.
			transform.position = transform.position + velocity * dt;
		}
	}

	public class AudioClip : Object { public float length = 1; }
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool loop;
		internal float playing = -1;
		public bool isPlaying { get { return playing >= 0; } }
		public void Play() { playing = 0; }
		public void Stop() { playing = -1; }
		internal void Step(float dt) {
			if (playing < 0) return;
			playing += dt * Math.Abs(pitch);
			if (!loop && playing >= (clip != null ? clip.length : 1)) playing = -1;
		}
	}
	public class AudioListener : Behaviour {
		public static float volume = 1;
		public static bool pause;
	}

	public class AnimationEvent { public float time; public string functionName; }
	public class AnimationClip : Object {
		public float length = 1;
		internal readonly List<AnimationEvent> events = new List<AnimationEvent>();
		public void AddEvent(AnimationEvent e) { events.Add(e); }
	}
	public class AnimationState : Object {
		public AnimationClip clip { get; internal set; }
		public float speed = 1, time, length = 1;
		public int layer;
		public bool enabled;
		public WrapMode wrapMode;
		public float normalizedTime { get { return length > 0 ? time / length : 0; } set { time = value * length; } }
	}
	public class Animation : Behaviour, IEnumerable {
		internal List<AnimationState> states = new List<AnimationState>();
		public WrapMode wrapMode;
		public AnimationClip clip;
		int lastFrame = -1;
		public AnimationState this[string name] {
			get {
				var s = states.FirstOrDefault(a => a.name == name);
				// An unknown name adds a new empty state in this stub, unlike Unity, which returns
				// null. As a result, Play(name) here succeeds for any name.
				if (s == null) { s = new AnimationState { name = name }; states.Add(s); }
				return s;
			}
		}
		public IEnumerator GetEnumerator() { return states.ToList().GetEnumerator(); }
		public bool isPlaying { get { return states.Any(s => s.enabled); } }
		public bool IsPlaying(string name) { return states.Any(s => s.name == name && s.enabled); }
		public bool Play() { return Play(states.Count > 0 ? states[0].name : "default"); }
		public bool Play(string name) {
			foreach (var s in states) s.enabled = false;
			var st = this[name];
			st.enabled = true;
			st.time = st.speed < 0 ? st.length : 0;
			return true;
		}
		/// <summary>
		/// Switches to the clip at once in this stub, unlike Unity, which blends the clips over the
		/// fade time.
		/// </summary>
		public void CrossFade(string name, float fade) { Play(name); }
		public void Stop() { foreach (var s in states) { s.enabled = false; s.time = 0; } }
		public void Rewind() { foreach (var s in states) s.time = 0; }
		public void AddClip(AnimationClip c, string name) { var s = this[name]; s.clip = c; s.length = c.length; }
		// Plays its default clip when it becomes active; a clip's events are sent to its GameObject as its time passes them.
		internal void Step(float dt) {
			if (lastFrame != Time.frameCount - 1 && clip != null) Play(clip.name);
			lastFrame = Time.frameCount;
			foreach (var s in states.Where(a => a.enabled).ToList()) {
				float before = s.time == 0 ? -1 : s.time;
				s.time += dt * s.speed;
				if (s.clip != null) foreach (var e in s.clip.events.Where(e => before < e.time && e.time <= s.time)) Engine.Send(gameObject, e.functionName, null);
				WrapMode w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
				if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) continue;
				if (s.time >= s.length || s.time < 0) { s.enabled = false; s.time = 0; }
			}
		}
	}

	public class ParticleEmitter : Component {
		public bool emit = true;
		public bool enabled = true;
	}

	public class LightmapData { public Texture2D lightmapFar, lightmapNear; }
	public static class LightmapSettings { public static LightmapData[] lightmaps = new LightmapData[0]; }
}
