// Stand-in for the Unity engine (UnityEngine.dll): not Unity, a plain engine of our own that does what the game's
// scripts need to run off the device: objects and components, the frame loop with coroutines, transforms with real
// vector maths, input set by a host, scenes built by a registered builder, Resources from disk, PlayerPrefs in memory,
// box colliders for raycasts. Nothing is drawn. Members are those the first commit calls (shared/stand-in-surface.txt);
// the rest is internal, but for Host, the stand-in's own entry for the Player and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, OSXWebPlayer, OSXDashboardPlayer, WindowsWebPlayer, WindowsEditor, IPhonePlayer, Android, NaCl }
	public enum KeyCode { A, D, F, G, R, S, T, W, Space, Escape, LeftShift, UpArrow, DownArrow, LeftArrow, RightArrow, Mouse3, Mouse4 }
	public enum QueueMode { CompleteOthers, PlayNow }
	public enum WrapMode { Loop }
	public enum QualityLevel { Fastest, Good, Fantastic }
	[Flags] public enum CollisionFlags { None = 0, CollidedAbove = 2, CollidedBelow = 4 }

	// ---------------------------------------------------------------- maths
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3(v.x, v.y, 0); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? new Vector3(x / m, y / m, z / m) : zero; } }
		public void Normalize () { this = normalized; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static float Distance (Vector3 a, Vector3 b) { return (a - b).magnitude; }
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) { t = Mathf.Clamp(t, 0, 1); return a + (b - a) * t; }
		public static Vector3 Slerp (Vector3 a, Vector3 b, float t) {
			t = Mathf.Clamp(t, 0, 1);
			float ma = a.magnitude, mb = b.magnitude;
			if (ma < 1e-5f || mb < 1e-5f) return Lerp(a, b, t);
			Vector3 na = a * (1 / ma), nb = b * (1 / mb);
			float dot = Mathf.Clamp(Dot(na, nb), -1, 1);
			float angle = (float)Math.Acos(dot);
			if (angle < 1e-4f) return Lerp(a, b, t);
			Vector3 dir = (na * (float)Math.Sin((1 - t) * angle) + nb * (float)Math.Sin(t * angle)) * (1 / (float)Math.Sin(angle));
			return dir * (ma + (mb - ma) * t);
		}
		internal static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		internal static Vector3 Cross (Vector3 a, Vector3 b) { return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x); }
		internal static Vector3 Scale (Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
		public override string ToString () { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ", " + z.ToString("F1") + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		internal Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }
		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		internal static Vector3 Rotate (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}
		internal Quaternion Inverse () { return new Quaternion(-x, -y, -z, w); }
		static Quaternion Axis_Angle (Vector3 axis, float degrees) {
			float h = degrees * Mathf.Deg2Rad * 0.5f;
			float s = (float)Math.Sin(h);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(h));
		}
		// Unity's order: z first, then x, then y.
		public static Quaternion Euler (float x, float y, float z) {
			return Axis_Angle(Vector3.up, y) * Axis_Angle(new Vector3(1, 0, 0), x) * Axis_Angle(Vector3.forward, z);
		}
		public Vector3 eulerAngles {
			get {
				Vector3 f = Rotate(this, Vector3.forward), u = Rotate(this, Vector3.up), r = Rotate(this, new Vector3(1, 0, 0));
				float ex = (float)Math.Asin(Mathf.Clamp(-f.y, -1, 1));
				float ey, ez;
				if (Math.Abs(f.y) < 0.9999f) {
					ey = (float)Math.Atan2(f.x, f.z);
					ez = (float)Math.Atan2(r.y, u.y);
				} else {
					ey = (float)Math.Atan2(-r.z, r.x);
					ez = 0;
				}
				return new Vector3(Wrap(ex * Mathf.Rad2Deg), Wrap(ey * Mathf.Rad2Deg), Wrap(ez * Mathf.Rad2Deg));
			}
			set { this = Euler(value.x, value.y, value.z); }
		}
		static float Wrap (float a) { a %= 360; if (a < 0) a += 360; if (a > 359.9995f) a = 0; return (float)Math.Round(a, 4); }
		internal static float Dot (Quaternion a, Quaternion b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }
		internal static float Angle (Quaternion a, Quaternion b) { return (float)Math.Acos(Math.Min(Math.Abs(Dot(a, b)), 1)) * 2 * Mathf.Rad2Deg; }
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t) {
			t = Mathf.Clamp(t, 0, 1);
			float d = Dot(a, b);
			if (d < 0) { b = new Quaternion(-b.x, -b.y, -b.z, -b.w); d = -d; }
			float wa, wb;
			if (d > 0.9995f) { wa = 1 - t; wb = t; }
			else {
				float th = (float)Math.Acos(d), s = (float)Math.Sin(th);
				wa = (float)Math.Sin((1 - t) * th) / s; wb = (float)Math.Sin(t * th) / s;
			}
			Quaternion q = new Quaternion(a.x * wa + b.x * wb, a.y * wa + b.y * wb, a.z * wa + b.z * wb, a.w * wa + b.w * wb);
			float m = (float)Math.Sqrt(Dot(q, q));
			return new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m);
		}
		public static Quaternion RotateTowards (Quaternion from, Quaternion to, float maxDegreesDelta) {
			float angle = Angle(from, to);
			if (angle < 1e-4f) return to;
			return Slerp(from, to, Math.Min(1, maxDegreesDelta / angle));
		}
		public static Quaternion FromToRotation (Vector3 fromDirection, Vector3 toDirection) {
			Vector3 a = fromDirection.normalized, b = toDirection.normalized;
			float d = Vector3.Dot(a, b);
			if (d > 0.99999f) return identity;
			if (d < -0.99999f) {
				Vector3 axis = Vector3.Cross(new Vector3(1, 0, 0), a);
				if (axis.sqrMagnitude < 1e-6f) axis = Vector3.Cross(Vector3.up, a);
				return Axis_Angle(axis.normalized, 180);
			}
			return Axis_Angle(Vector3.Cross(a, b).normalized, (float)Math.Acos(d) * Mathf.Rad2Deg);
		}
		public static Quaternion LookRotation (Vector3 forward) { return LookRotation(forward, Vector3.up); }
		public static Quaternion LookRotation (Vector3 forward, Vector3 upwards) {
			Vector3 f = forward.normalized;
			if (f.sqrMagnitude < 1e-6f) return identity;
			float yaw = (float)Math.Atan2(f.x, f.z) * Mathf.Rad2Deg;
			float pitch = -(float)Math.Asin(Mathf.Clamp(f.y, -1, 1)) * Mathf.Rad2Deg;
			return Euler(pitch, yaw, 0);
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		internal Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color(1, 0, 0, 1); } }
		internal static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public struct Ray
	{
		internal Vector3 origin, direction;
		internal Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		internal Vector3 hit_Point, hit_Normal;
		internal Collider hit_Collider;
		internal float distance;
		public Vector3 point { get { return hit_Point; } }
		public Vector3 normal { get { return hit_Normal; } }
		public Collider collider { get { return hit_Collider; } }
	}

	public static class Mathf
	{
		internal const float Deg2Rad = (float)(Math.PI / 180), Rad2Deg = (float)(180 / Math.PI);
		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		public static float Floor (float f) { return (float)Math.Floor(f); }
		public static float Lerp (float a, float b, float t) { return a + (b - a) * Clamp(t, 0, 1); }
		public static float Pow (float f, float p) { return (float)Math.Pow(f, p); }
		public static float Sqrt (float f) { return (float)Math.Sqrt(f); }
		public static float SmoothStep (float from, float to, float t) {
			t = Clamp(t, 0, 1);
			t = -2 * t * t * t + 3 * t * t;
			return to * t + from * (1 - t);
		}
	}

	public static class Random
	{
		internal static System.Random generator = new System.Random(1);
		public static float Range (float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
		public static int Range (int min, int max) { return max <= min ? min : generator.Next(min, max); }
		public static float RandomRange (float min, float max) { return Range(min, max); }
		public static int RandomRange (int min, int max) { return Range(min, max); }
	}

	// ---------------------------------------------------------------- objects
	public class Object
	{
		internal bool destroyed_T;
		string object_Name = "";
		public virtual string name { get { return object_Name; } set { object_Name = value; } }

		public static implicit operator bool (Object exists) { return !ReferenceEquals(exists, null) && !exists.destroyed_T; }
		public static bool operator == (Object x, Object y) {
			bool x_Gone = !x, y_Gone = !y;
			if (x_Gone || y_Gone) return x_Gone && y_Gone;
			return ReferenceEquals(x, y);
		}
		public static bool operator != (Object x, Object y) { return !(x == y); }
		public override bool Equals (object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode () { return base.GetHashCode(); }
		public override string ToString () { return name + " (" + GetType().Name + ")"; }

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = Scene.Clone(source, null, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Scene.Remap(map);
			Scene.Enter(copy);
			return map[original];
		}
		public static void Destroy (Object obj) { Destroy(obj, 0); }
		public static void Destroy (Object obj, float t) { if (obj) Scene.doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keep_T = true;
		}
		internal Object Copy () { return (Object)MemberwiseClone(); }
	}

	public class TextAsset : Object { internal string content; public string text { get { return content; } } }
	public class Texture : Object { internal int image_Width, image_Height; }
	public class Texture2D : Texture
	{
		// The size a PNG file's header holds (width at bytes 16-19, height at 20-23, big-endian); else 0 x 0.
		internal Texture2D Sized (string file) {
			byte[] b = File.ReadAllBytes(file);
			if (b.Length < 24 || System.Text.Encoding.ASCII.GetString(b, 12, 4) != "IHDR") return this;
			image_Width = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(b.AsSpan(16));
			image_Height = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(b.AsSpan(20));
			return this;
		}
	}
	public class AudioClip : Object { }
	public class AssetBundle : Object { }
	public class AnimationClip : Object { internal float clip_Length = 1; public float length { get { return clip_Length; } } }

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool is_Active = true, in_Scene, keep_T;
		internal Transform object_Transform;
		public string tag = "Untagged";
		public int layer;

		internal GameObject (string name) {
			this.name = name;
			object_Transform = new Transform();
			object_Transform.gameObject = this;
			components.Add(object_Transform);
		}
		public Transform transform { get { return object_Transform; } }
		public bool active {
			get { return is_Active && !destroyed_T; }
			set { is_Active = value; if (value && in_Scene) Scene.Wake(this); }
		}

		public Component AddComponent (Type componentType) {
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.gameObject = this;
			components.Add(c);
			if (in_Scene) Scene.Wake(this);
			return c;
		}
		public Component AddComponent (string className) { return AddComponent(Scene.Find_Type(className)); }
		public Component GetComponent (Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed_T); }
		public Component GetComponent (string type) { return GetComponent(Scene.Find_Type(type)); }
		public T GetComponent<T> () where T : Component { return (T)GetComponent(typeof(T)); }
		public Component[] GetComponentsInChildren (Type type) {
			var found = new List<Component>();
			Collect(this, type, found);
			return found.ToArray();
		}
		static void Collect (GameObject go, Type type, List<Component> found) {
			if (!go.active) return;
			found.AddRange(go.components.Where(c => type.IsInstanceOfType(c) && !c.destroyed_T));
			foreach (Transform child in go.transform.children) Collect(child.gameObject, type, found);
		}
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public void SendMessage (string methodName, object value) { Scene.Send(this, methodName, new object[] { value }); }

		public static GameObject Find (string name) {
			if (name.Contains("/")) {
				string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
				foreach (GameObject root in Scene.Live().Where(g => (g.transform.parent == null || !name.StartsWith("/")) && g.name == parts[0])) {
					Transform t = root.transform.Find(parts[1]);
					if (t != null && t.gameObject.active) return t.gameObject;
				}
				return null;
			}
			return Scene.Live().FirstOrDefault(g => g.name == name);
		}
		public static GameObject FindWithTag (string tag) { return Scene.Live().FirstOrDefault(g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag (string tag) { return Scene.Live().Where(g => g.tag == tag).ToArray(); }
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public override string name { get { return owner != null ? owner.name : base.name; } set { if (owner != null) owner.name = value; else base.name = value; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public bool active { get { return owner.active; } set { owner.active = value; } }
		public Component GetComponent (Type type) { return owner.GetComponent(type); }
		public T GetComponent<T> () where T : Component { return owner.GetComponent<T>(); }
		public Component[] GetComponentsInChildren (Type t) { return owner.GetComponentsInChildren(t); }
		public Animation animation { get { return owner.animation; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return owner.camera; } }
		public Collider collider { get { return owner.collider; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Rigidbody rigidbody { get { return owner.rigidbody; } }
		internal virtual void Cloned () { }
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds (float seconds) { this.seconds = seconds; } }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal Func<bool> waiting;
		internal bool finished_T;
		internal void Step () {
			if (waiting != null) { if (!waiting()) return; waiting = null; }
			while (stack.Count > 0) {
				IEnumerator top = stack.Peek();
				if (!top.MoveNext()) { stack.Pop(); continue; }
				object current = top.Current;
				if (current is IEnumerator) { stack.Push((IEnumerator)current); continue; }
				if (current is WaitForSeconds) { float until = Time.time + ((WaitForSeconds)current).seconds; waiting = () => Time.time >= until; }
				else if (current is AsyncOperation) { var op = (AsyncOperation)current; waiting = () => op.isDone; }
				else if (current is WWW) { var w = (WWW)current; waiting = () => w.done_T; }
				else if (current is Coroutine) { var c = (Coroutine)current; waiting = () => c.finished_T; }
				else { int frame = Time.frame; waiting = () => Time.frame > frame; }
				return;
			}
			finished_T = true;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken_T, started_T;
		internal List<Coroutine> routines = new List<Coroutine>();
		public Coroutine StartCoroutine (IEnumerator routine) {
			var c = new Coroutine { owner = this };
			c.stack.Push(routine);
			routines.Add(c);
			c.Step();
			return c;
		}
		public static void print (object message) { Debug.Log(message); }
		internal override void Cloned () { awoken_T = false; started_T = false; routines = new List<Coroutine>(); }
	}

	public class Transform : Component
	{
		internal Vector3 local_Position, local_Scale = Vector3.one;
		internal Quaternion local_Rotation = Quaternion.identity;
		internal Transform parent_Transform;
		internal List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get { return local_Position; } set { local_Position = value; } }
		public Quaternion localRotation { get { return local_Rotation; } set { local_Rotation = value; } }
		public Vector3 localScale { get { return local_Scale; } set { local_Scale = value; } }
		public Vector3 localEulerAngles { get { return local_Rotation.eulerAngles; } set { local_Rotation = Quaternion.Euler(value.x, value.y, value.z); } }
		internal Vector3 lossy_Scale { get { return parent_Transform == null ? local_Scale : Vector3.Scale(parent_Transform.lossy_Scale, local_Scale); } }
		public Quaternion rotation {
			get { return parent_Transform == null ? local_Rotation : parent_Transform.rotation * local_Rotation; }
			set { local_Rotation = parent_Transform == null ? value : parent_Transform.rotation.Inverse() * value; }
		}
		public Vector3 position {
			get { return parent_Transform == null ? local_Position : parent_Transform.Point_To_World(local_Position); }
			set { local_Position = parent_Transform == null ? value : parent_Transform.Point_To_Local(value); }
		}
		internal Vector3 Point_To_World (Vector3 p) { return position + Quaternion.Rotate(rotation, Vector3.Scale(lossy_Scale, p)); }
		internal Vector3 Point_To_Local (Vector3 p) {
			Vector3 v = Quaternion.Rotate(rotation.Inverse(), p - position), s = lossy_Scale;
			return new Vector3(s.x != 0 ? v.x / s.x : 0, s.y != 0 ? v.y / s.y : 0, s.z != 0 ? v.z / s.z : 0);
		}
		public Transform parent {
			get { return parent_Transform; }
			set {
				Vector3 p = position; Quaternion r = rotation;
				if (parent_Transform != null) parent_Transform.children.Remove(this);
				parent_Transform = value;
				if (value != null) value.children.Add(this);
				position = p; rotation = r;
			}
		}
		internal void Attach (Transform to) { parent_Transform = to; if (to != null) to.children.Add(this); }
		public Transform root { get { return parent_Transform == null ? this : parent_Transform.root; } }
		public Vector3 forward { get { return Quaternion.Rotate(rotation, Vector3.forward); } }
		public Vector3 TransformDirection (Vector3 direction) { return Quaternion.Rotate(rotation, direction); }
		public Transform Find (string name) {
			Transform t = this;
			foreach (string part in name.Split('/')) {
				t = t.children.FirstOrDefault(c => c.gameObject.name == part && !c.destroyed_T);
				if (t == null) return null;
			}
			return t;
		}
		public Transform FindChild (string name) { return Find(name); }
		public void Translate (Vector3 translation) { position = position + TransformDirection(translation); }
		public void Rotate (float xAngle, float yAngle, float zAngle) { local_Rotation = local_Rotation * Quaternion.Euler(xAngle, yAngle, zAngle); }
		public void LookAt (Transform target) { LookAt(target.position); }
		public void LookAt (Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position); }
	}

	// ---------------------------------------------------------------- built-in components
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		float Focal () { return Screen.height * 0.5f / (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); }
		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 v = Quaternion.Rotate(transform.rotation.Inverse(), position - transform.position);
			float f = Focal() / (v.z != 0 ? v.z : 1e-5f);
			return new Vector3(Screen.width * 0.5f + v.x * f, Screen.height * 0.5f + v.y * f, v.z);
		}
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float f = position.z / Focal();
			Vector3 v = new Vector3((position.x - Screen.width * 0.5f) * f, (position.y - Screen.height * 0.5f) * f, position.z);
			return transform.position + Quaternion.Rotate(transform.rotation, v);
		}
		public Ray ScreenPointToRay (Vector3 position) {
			Vector3 v = new Vector3(position.x - Screen.width * 0.5f, position.y - Screen.height * 0.5f, Focal());
			return new Ray(transform.position, Quaternion.Rotate(transform.rotation, v));
		}
		public Vector3 ScreenToViewportPoint (Vector3 position) { return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z); }
	}

	// A box of size 1 in its object's space (scaled and turned with its transform).
	public class Collider : Component
	{
		public bool enabled = true;
		internal bool Hit (Ray ray, float radius, out RaycastHit hit) {
			hit = new RaycastHit();
			Quaternion inverse = transform.rotation.Inverse();
			Vector3 s = transform.lossy_Scale;
			Vector3 o = Quaternion.Rotate(inverse, ray.origin - transform.position), d = Quaternion.Rotate(inverse, ray.direction);
			float[] half = { Math.Abs(s.x) * 0.5f + radius, Math.Abs(s.y) * 0.5f + radius, Math.Abs(s.z) * 0.5f + radius };
			float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z };
			float near = float.NegativeInfinity, far = float.PositiveInfinity; int axis = 0; float sign = 1;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs(dd[i]) < 1e-8f) { if (Math.Abs(oo[i]) > half[i]) return false; continue; }
				float t1 = (-half[i] - oo[i]) / dd[i], t2 = (half[i] - oo[i]) / dd[i];
				float lo = Math.Min(t1, t2), hi = Math.Max(t1, t2);
				if (lo > near) { near = lo; axis = i; sign = dd[i] > 0 ? -1 : 1; }
				far = Math.Min(far, hi);
			}
			if (near > far || far < 0) return false;
			float at = Math.Max(near, 0);
			Vector3 n = axis == 0 ? new Vector3(sign, 0, 0) : axis == 1 ? new Vector3(0, sign, 0) : new Vector3(0, 0, sign);
			hit.distance = at;
			hit.hit_Point = ray.origin + ray.direction * at;
			hit.hit_Normal = Quaternion.Rotate(transform.rotation, n);
			hit.hit_Collider = this;
			return true;
		}
		internal bool Holds (Vector3 p) {
			Vector3 v = Quaternion.Rotate(transform.rotation.Inverse(), p - transform.position), s = transform.lossy_Scale;
			return Math.Abs(v.x) <= Math.Abs(s.x) * 0.5f && Math.Abs(v.y) <= Math.Abs(s.y) * 0.5f && Math.Abs(v.z) <= Math.Abs(s.z) * 0.5f;
		}
	}

	public class Collision { internal Collider other; public Transform transform { get { return other.transform; } } public Rigidbody rigidbody { get { return other.rigidbody; } } }

	public class Rigidbody : Component
	{
		public float mass = 1, maxAngularVelocity = 7;
		public bool freezeRotation;
		public Vector3 velocity;
		internal Vector3 force, angular_Velocity, torque;
		internal HashSet<Collider> touching = new HashSet<Collider>();
		public void AddForce (Vector3 force) { this.force = this.force + force; }
		public void AddForce (float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
		public void AddTorque (float x, float y, float z) { torque = torque + new Vector3(x, y, z); }
		internal void Step (float dt) {
			velocity = velocity + (force * (1 / mass) + new Vector3(0, -9.81f, 0)) * dt;
			force = Vector3.zero;
			if (!freezeRotation) {
				angular_Velocity = angular_Velocity + torque * (1 / mass) * dt;
				if (angular_Velocity.magnitude > maxAngularVelocity) angular_Velocity = angular_Velocity.normalized * maxAngularVelocity;
				Vector3 turn = angular_Velocity * (dt * Mathf.Rad2Deg);
				transform.rotation = Quaternion.Euler(turn.x, turn.y, turn.z) * transform.rotation;
			}
			torque = Vector3.zero;
			transform.position = transform.position + velocity * dt;
			foreach (Collider c in Physics.Live()) {
				if (c.transform.root == transform.root || !c.Holds(transform.position)) { touching.Remove(c); continue; }
				if (!touching.Add(c)) continue;
				Scene.Send(gameObject, "OnCollisionEnter", new object[] { new Collision { other = c } });
				if (destroyed_T || Scene.Is_Doomed(this)) break;
			}
		}
	}

	public class CharacterController : Component
	{
		// The ground is the plane y = 0.
		public CollisionFlags Move (Vector3 motion) {
			Vector3 p = transform.position + motion;
			CollisionFlags flags = CollisionFlags.None;
			if (p.y <= 0) { p.y = 0; flags |= CollisionFlags.CollidedBelow; }
			transform.position = p;
			return flags;
		}
	}

	public class AnimationState
	{
		public AnimationClip clip = new AnimationClip();
		public float speed = 1, time;
		public WrapMode wrapMode;
		public float length { get { return clip.length; } set { clip.clip_Length = value; } }
	}

	public class Animation : Behaviour
	{
		internal Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		internal string playing;
		public AnimationState this[string name] {
			get { AnimationState s; if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState(); return s; }
		}
		public bool Play (string animation) { playing = animation; this[animation].time = 0; return true; }
		public void CrossFade (string animation, float fadeLength) { Play(animation); }
		public AnimationState CrossFadeQueued (string animation, float fadeLength, QueueMode queue) { Play(animation); return this[animation]; }
		internal override void Cloned () { states = states.ToDictionary(p => p.Key, p => p.Value); }
	}

	public class AudioSource : Behaviour { public void PlayOneShot (AudioClip clip) { } }

	public class Material { public Color color = Color.white; internal Dictionary<string, Texture> textures = new Dictionary<string, Texture>(); public void SetTexture (string propertyName, Texture texture) { textures[propertyName] = texture; } }
	public class Renderer : Component { public Material material = new Material(); internal override void Cloned () { material = new Material { color = material.color }; } }

	// ---------------------------------------------------------------- engine services
	public static class Time
	{
		internal static float delta_Time, current_Time, time_Scale = 1;
		internal static int frame;
		public static float deltaTime { get { return delta_Time; } }
		public static float time { get { return current_Time; } }
		public static float timeScale { get { return time_Scale; } set { time_Scale = value; } }
	}

	public static class Screen
	{
		internal static int screen_Width = 800, screen_Height = 480;
		public static int width { get { return screen_Width; } }
		public static int height { get { return screen_Height; } }
		public static int sleepTimeout = -2;
	}

	public static class QualitySettings { public static QualityLevel currentLevel = QualityLevel.Good; }

	public static class Debug
	{
		public static void Log (object message) { string s = message == null ? "Null" : message.ToString(); Host.Log.Add(s); Console.WriteLine(s); }
		public static void DrawRay (Vector3 start, Vector3 dir, Color color) { }
	}

	public static class Input
	{
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static bool[] mouse_Held = new bool[3], mouse_Down = new bool[3], mouse_Up = new bool[3];
		internal static Vector3 mouse_Position, mouse_Delta, tilt = new Vector3(0, 0, -1);
		public static bool GetKey (KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown (KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp (KeyCode key) { return up.Contains(key); }
		public static bool GetMouseButton (int button) { return mouse_Held[button]; }
		public static bool GetMouseButtonDown (int button) { return mouse_Down[button]; }
		public static bool GetMouseButtonUp (int button) { return mouse_Up[button]; }
		public static Vector3 mousePosition { get { return mouse_Position; } }
		public static Vector3 acceleration { get { return tilt; } }
		public static float GetAxis (string axisName) {
			switch (axisName) {
				case "Horizontal": return (Held(KeyCode.D) || Held(KeyCode.RightArrow) ? 1 : 0) - (Held(KeyCode.A) || Held(KeyCode.LeftArrow) ? 1 : 0);
				case "Vertical": return (Held(KeyCode.W) || Held(KeyCode.UpArrow) ? 1 : 0) - (Held(KeyCode.S) || Held(KeyCode.DownArrow) ? 1 : 0);
				case "Mouse X": return mouse_Delta.x * 0.1f;
				case "Mouse Y": return mouse_Delta.y * 0.1f;
			}
			return 0;
		}
		static bool Held (KeyCode k) { return held.Contains(k); }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal float load_Progress;
		internal bool done_T;
		public bool isDone { get { return done_T; } }
		public float progress { get { return load_Progress; } }
	}

	public static class Application
	{
		internal static RuntimePlatform current_Platform = RuntimePlatform.Android;
		internal static string data_Path = "";
		public static RuntimePlatform platform { get { return current_Platform; } }
		public static string dataPath { get { return data_Path; } }
		public static void LoadLevel (string name) { Scene.loads.Add(new Scene.Pending { scene = name, operation = new AsyncOperation { load_Progress = 0.9f } }); }
		public static AsyncOperation LoadLevelAsync (string levelName) { return Scene.Queue(levelName, false); }
		public static AsyncOperation LoadLevelAdditiveAsync (string levelName) { return Scene.Queue(levelName, true); }
		public static void Quit () { Host.Quit = true; }
	}

	public static class Resources
	{
		static Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		public static Object Load (string path) {
			string folder = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
			if (!Directory.Exists(folder)) return null;
			string file = Directory.GetFiles(folder, Path.GetFileName(path) + ".*").Where(f => !f.EndsWith(".meta")).OrderBy(f => f).FirstOrDefault();
			if (file == null) return null;
			Object asset;
			if (loaded.TryGetValue(file, out asset)) return asset;
			string name = Path.GetFileNameWithoutExtension(file);
			switch (Path.GetExtension(file).ToLowerInvariant()) {
				case ".txt": case ".bytes": case ".xml": case ".csv": asset = new TextAsset { content = File.ReadAllText(file) }; break;
				case ".png": case ".jpg": case ".psd": case ".tga": asset = new Texture2D().Sized(file); break;
				case ".wav": case ".mp3": case ".ogg": asset = new AudioClip(); break;
				case ".prefab": asset = Host.Make_Prefab(name); break;
				default: return null;
			}
			asset.name = name;
			return loaded[file] = asset;
		}
		public static AsyncOperation UnloadUnusedAssets () { return new AsyncOperation { load_Progress = 1, done_T = true }; }
		internal static void Forget () { loaded.Clear(); }
	}

	public static class PlayerPrefs
	{
		internal static Dictionary<string, string> strings = new Dictionary<string, string>();
		public static bool HasKey (string key) { return strings.ContainsKey(key); }
		public static string GetString (string key) { string s; return strings.TryGetValue(key, out s) ? s : ""; }
		public static void SetString (string key, string value) { strings[key] = value; }
		public static void DeleteKey (string key) { strings.Remove(key); }
		public static void Save () { }
	}

	public static class Physics
	{
		internal static IEnumerable<Collider> Live () {
			return Scene.Live().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed_T).ToList();
		}
		static bool Cast (Ray ray, float radius, out RaycastHit hitInfo, float distance, int layerMask) {
			hitInfo = new RaycastHit();
			bool found = false;
			foreach (Collider c in Live()) {
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				RaycastHit h;
				if (c.Hit(ray, radius, out h) && h.distance <= distance && (!found || h.distance < hitInfo.distance)) { hitInfo = h; found = true; }
			}
			return found;
		}
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) { return Cast(ray, 0, out hitInfo, float.PositiveInfinity, ~4); }
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { return Cast(ray, 0, out hitInfo, distance, layerMask); }
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { return Cast(new Ray(origin, direction), 0, out hitInfo, float.PositiveInfinity, ~4); }
		public static bool SphereCast (Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) {
			return Cast(new Ray(origin, direction), radius, out hitInfo, distance, layerMask);
		}
	}

	// Loads files (a path or a file:// url); there is no network here, so anything else fails with an error text.
	public class WWW
	{
		internal bool done_T;
		internal string file, error_Text;
		public WWW (string url) {
			string path = url.StartsWith("file://") ? url.Substring(7) : url;
			if (url.Contains("://") && !url.StartsWith("file://")) error_Text = "Could not resolve host: no network";
			else if (!File.Exists(path)) error_Text = "Couldn't open file " + path;
			else file = path;
			Scene.pending_Www.Add(this);
		}
		public string error { get { return done_T ? error_Text : null; } }
		T Asset<T> () where T : Object, new() { if (!done_T || file == null) return null; return new T { name = Path.GetFileNameWithoutExtension(file) }; }
		public AssetBundle assetBundle { get { return Asset<AssetBundle>(); } }
		public AudioClip audioClip { get { return Asset<AudioClip>(); } }
		public Texture2D texture { get { Texture2D t = Asset<Texture2D>(); return t ? t.Sized(file) : t; } }
	}

	// ---------------------------------------------------------------- IMGUI (nothing drawn; a host may mark a button clicked)
	public class GUIContent
	{
		public string text = "";
		internal Texture image;
		public GUIContent (string text) { this.text = text; }
		public GUIContent (Texture image) { this.image = image; }
	}
	public class GUILayoutOption { }
	public class GUIStyle
	{
		internal int padding_Left, padding_Right, padding_Top, padding_Bottom;
		// The image's size plus the style's padding.
		public Vector2 CalcSize (GUIContent content) {
			Texture t = content.image ?? new Texture();
			return new Vector2(t.image_Width + padding_Left + padding_Right, t.image_Height + padding_Top + padding_Bottom);
		}
	}
	// The one style asked for is "Button", with Unity's default button padding.
	public class GUISkin { GUIStyle style = new GUIStyle { padding_Left = 6, padding_Right = 6, padding_Top = 3, padding_Bottom = 3 }; public GUIStyle GetStyle (string styleName) { return style; } }
	public static class GUI { public static GUISkin skin = new GUISkin(); }
	public static class GUILayout
	{
		public static GUILayoutOption Width (float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height (float height) { return new GUILayoutOption(); }
		public static bool Button (Texture image, params GUILayoutOption[] options) { return Host.Gui_Clicked.Remove(image); }
	}

	// ---------------------------------------------------------------- the device (Android's Java side records the calls; off Android there is none)
	public class AndroidJavaObject
	{
		internal string java_Name;
		internal AndroidJavaObject (string name) { java_Name = name; }
		public FieldType GetStatic<FieldType> (string fieldName) {
			object o = typeof(FieldType) == typeof(AndroidJavaObject) ? new AndroidJavaObject(java_Name + "." + fieldName) : null;
			return (FieldType)o;
		}
		public void Call (string methodName, params object[] args) {
			if (Application.platform == RuntimePlatform.Android) Host.Device_Calls.Add(java_Name + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}
	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass (string className) : base(className) { } }

	// ---------------------------------------------------------------- the scene: objects, frames, loads
	internal static class Scene
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		internal static List<WWW> pending_Www = new List<WWW>();
		internal class Pending { internal string scene; internal bool additive; internal AsyncOperation operation; }
		internal static List<Pending> loads = new List<Pending>();
		static int building;

		internal static IEnumerable<GameObject> Live () { return objects.Where(g => g.active).ToList(); }
		internal static bool Is_Doomed (Object o) { return doomed.Any(p => ReferenceEquals(p.Key, o) && p.Value <= Time.time); }

		internal static Type Find_Type (string name) {
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
		}

		// Puts an object and its children into the scene; Awake and Main run at once (after the build, inside a scene build).
		internal static void Enter (GameObject go) {
			go.in_Scene = true;
			objects.Add(go);
			foreach (Transform child in go.transform.children.ToList()) Enter(child.gameObject);
			if (building == 0) Wake(go);
		}
		internal static void Wake (GameObject go) {
			if (building > 0 || !go.active || !go.in_Scene) return;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList()) {
				if (b.awoken_T || b.destroyed_T) continue;
				b.awoken_T = true;
				Call(b, "Awake");
				Call(b, "Main");
			}
			foreach (Transform child in go.transform.children.ToList()) if (!child.gameObject.awake_Done()) Wake(child.gameObject);
		}
		static bool awake_Done (this GameObject go) { return go.components.OfType<MonoBehaviour>().All(b => b.awoken_T); }

		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		internal static MethodInfo Method (Type type, string name, int args) {
			string key = type.FullName + ":" + name + ":" + args;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
			return methods[key] = found;
		}
		internal static void Call (MonoBehaviour b, string name) {
			MethodInfo m = Method(b.GetType(), name, 0);
			if (m != null) Run(b, m, new object[0]);
		}
		static void Run (MonoBehaviour b, MethodInfo m, object[] args) {
			object result;
			try { result = m.Invoke(b, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			if (result is IEnumerator) b.StartCoroutine((IEnumerator)result);
		}
		internal static void Send (GameObject go, string name, object[] args) {
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList()) {
				if (b.destroyed_T) continue;
				MethodInfo m = Method(b.GetType(), name, args.Length) ?? Method(b.GetType(), name, 0);
				if (m == null) continue;
				object[] given = m.GetParameters().Length == 0 ? new object[0] : args;
				if (given.Length == 1 && given[0] != null && !m.GetParameters()[0].ParameterType.IsInstanceOfType(given[0]))
					given = new[] { Convert.ChangeType(given[0], m.GetParameters()[0].ParameterType) };
				Run(b, m, given);
			}
		}

		internal static GameObject Clone (GameObject source, Transform parent, Dictionary<Object, Object> map) {
			var copy = new GameObject(source.name + (parent == null ? "(Clone)" : "")) { tag = source.tag, layer = source.layer, is_Active = source.is_Active };
			Transform t = copy.transform, s = source.transform;
			t.local_Position = s.local_Position; t.local_Rotation = s.local_Rotation; t.local_Scale = s.local_Scale;
			t.Attach(parent);
			map[source] = copy; map[s] = t;
			foreach (Component c in source.components) {
				if (c is Transform || c.destroyed_T) continue;
				Component d = (Component)c.Copy();
				d.gameObject = copy;
				d.Cloned();
				copy.components.Add(d);
				map[c] = d;
			}
			foreach (Transform child in s.children) if (!child.destroyed_T) Clone(child.gameObject, t, map);
			return copy;
		}
		// Fields of the copies that point into the copied hierarchy point at the copies, as in Unity.
		internal static void Remap (Dictionary<Object, Object> map) {
			foreach (Component c in map.Values.OfType<Component>()) {
				if (c is Transform) continue;
				for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (f.Name == "owner") continue;
						object v = f.GetValue(c);
						Object o = v as Object, m;
						if (o != null && map.TryGetValue(o, out m)) f.SetValue(c, m);
						else if (v is Object[] && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType())) {
							var a = (Array)((Array)v).Clone();
							for (int i = 0; i < a.Length; i++) { var e = a.GetValue(i) as Object; if (e != null && map.TryGetValue(e, out m)) a.SetValue(m, i); }
							f.SetValue(c, a);
						}
					}
				}
			}
		}

		// Unity calls OnDestroy on each awoken behaviour of what is destroyed, before it is gone.
		internal static void Kill (Object o) {
			if (o.destroyed_T) return;
			var go = o as GameObject;
			if (go != null) {
				foreach (Transform child in go.transform.children.ToList()) Kill(child.gameObject);
				foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().Where(b => b.awoken_T && !b.destroyed_T).ToList()) Call(b, "OnDestroy");
				foreach (Component c in go.components) c.destroyed_T = true;
				if (go.transform.parent_Transform != null) go.transform.parent_Transform.children.Remove(go.transform);
				objects.Remove(go);
			}
			var comp = o as Component;
			if (comp is MonoBehaviour && ((MonoBehaviour)comp).awoken_T) Call((MonoBehaviour)comp, "OnDestroy");
			o.destroyed_T = true;
			if (comp != null && comp.gameObject != null) comp.gameObject.components.Remove(comp);
		}

		internal static AsyncOperation Queue (string scene, bool additive) {
			var p = new Pending { scene = scene, additive = additive, operation = new AsyncOperation() };
			loads.Add(p);
			return p.operation;
		}
		internal static void Build (string scene, bool additive) {
			if (!Host.Scene_Names.Contains(scene)) { Debug.Log("Level '" + scene + "' couldn't be loaded because it has not been added to the build settings."); return; }
			if (!additive) foreach (GameObject go in objects.Where(g => g.transform.parent == null && !g.keep_T).ToList()) Kill(go);
			Host.Scene = scene;
			building++;
			var before = new HashSet<GameObject>(objects);
			try { Host.Scene_Builder(scene); } finally { building--; }
			foreach (GameObject go in objects.Where(g => !before.Contains(g)).ToList()) Wake(go);
		}

		internal static void Frame () {
			Time.frame++;
			Time.delta_Time = Host.Frame_Time * Time.time_Scale;
			Time.current_Time += Time.delta_Time;
			foreach (WWW w in pending_Www.ToList()) { w.done_T = true; pending_Www.Remove(w); }
			List<MonoBehaviour> all = Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in all)
				if (!b.started_T && b.awoken_T && b.enabled && !b.destroyed_T && b.gameObject.active) { b.started_T = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in all) if (b.started_T && b.enabled && !b.destroyed_T && b.gameObject.active) Call(b, "Update");
			foreach (MonoBehaviour b in all) if (b.started_T && b.enabled && !b.destroyed_T && b.gameObject.active) Call(b, "FixedUpdate");
			foreach (Rigidbody r in Live().SelectMany(g => g.components.OfType<Rigidbody>()).ToList()) if (!r.destroyed_T) r.Step(Time.delta_Time);
			foreach (MonoBehaviour b in all) {
				foreach (Coroutine c in b.routines.ToList()) {
					if (b.destroyed_T || !b.gameObject.active) { c.finished_T = true; b.routines.Remove(c); continue; }
					if (c.finished_T) { b.routines.Remove(c); continue; }
					c.Step();
					if (c.finished_T) b.routines.Remove(c);
				}
			}
			foreach (var p in doomed.Where(p => p.Value <= Time.time).ToList()) { doomed.Remove(p); Kill(p.Key); }
			foreach (Pending p in loads.ToList()) {
				if (p.operation.load_Progress < 0.9f) { p.operation.load_Progress = Math.Min(0.9f, p.operation.load_Progress + 0.3f); continue; }
				loads.Remove(p);
				Build(p.scene, p.additive);
				p.operation.load_Progress = 1;
				p.operation.done_T = true;
			}
			Input.down.Clear(); Input.up.Clear();
			Input.mouse_Down = new bool[3]; Input.mouse_Up = new bool[3];
			Input.mouse_Delta = Vector3.zero;
		}
	}

	// ---------------------------------------------------------------- the host's entry (the stand-in's own)
	// What a host (the Player, the tests) uses to do Unity's part: make scene objects, load scenes, step frames, give input.
	public static class Host
	{
		public static Action<string> Scene_Builder;
		public static HashSet<string> Scene_Names = new HashSet<string>();
		public static string Scene = "";
		public static float Frame_Time = 0.02f;
		public static bool Quit;
		public static List<string> Log = new List<string>();
		public static List<string> Device_Calls = new List<string>();
		internal static HashSet<Texture> Gui_Clicked = new HashSet<Texture>();
		static Queue<Action> input = new Queue<Action>();

		public static void Reset (RuntimePlatform platform, string data_Path) {
			foreach (GameObject go in UnityEngine.Scene.objects.ToList()) UnityEngine.Scene.Kill(go);
			UnityEngine.Scene.doomed.Clear(); UnityEngine.Scene.loads.Clear(); UnityEngine.Scene.pending_Www.Clear();
			PlayerPrefs.strings.Clear(); Resources.Forget();
			Time.current_Time = 0; Time.time_Scale = 1; Time.delta_Time = 0; Time.frame = 0;
			Input.held.Clear(); Input.down.Clear(); Input.up.Clear(); input.Clear();
			Input.mouse_Held = new bool[3]; Input.mouse_Position = Input.mouse_Delta = Vector3.zero; Input.tilt = new Vector3(0, 0, -1);
			Application.current_Platform = platform; Application.data_Path = data_Path;
			Screen.screen_Width = 800; Screen.screen_Height = 480;
			QualitySettings.currentLevel = QualityLevel.Good;
			Random.generator = new System.Random(1);
			Quit = false; Scene = ""; Log.Clear(); Device_Calls.Clear(); Gui_Clicked.Clear(); IABAndroid.asked_Product = null;
		}
		public static void Screen_Size (int width, int height) { Screen.screen_Width = width; Screen.screen_Height = height; }

		// A scene object (a child when parent is given), with components added in order; Awake runs when the
		// object is made outside a scene build, else when the build ends.
		public static GameObject Make (string name, Transform parent, params Type[] components) {
			var go = new GameObject(name);
			go.transform.Attach(parent);
			foreach (Type t in components) go.AddComponent(t);
			if (parent == null || parent.gameObject.in_Scene) UnityEngine.Scene.Enter(go);
			return go;
		}
		// A template object outside the scene (a prefab): never updated nor found; Instantiate copies it into the scene.
		public static GameObject Make_Prefab (string name, params Type[] components) {
			var go = new GameObject(name);
			foreach (Type t in components) go.AddComponent(t);
			return go;
		}
		public static void Load (string scene) {
			UnityEngine.Scene.loads.Clear();
			UnityEngine.Scene.Build(scene, false);
		}
		public static void Frame () {
			if (input.Count > 0) input.Dequeue()();
			UnityEngine.Scene.Frame();
		}
		public static void Wait (float seconds) { for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Frame_Time)) && !Quit; i++) Frame(); }

		// A key tapped: down (and held) in the next frame, up in the one after.
		public static void Key (KeyCode key) {
			input.Enqueue(() => { Input.down.Add(key); Input.held.Add(key); });
			input.Enqueue(() => { Input.held.Remove(key); Input.up.Add(key); });
			Frame(); Frame();
		}
		public static void Hold (KeyCode key, bool held) {
			if (held) { Input.down.Add(key); Input.held.Add(key); } else { Input.held.Remove(key); Input.up.Add(key); }
		}
		// state: 0 moves, 1 presses the left button there, 2 lets it go there; the frame after sees it.
		public static void Mouse (float x, float y, int state) {
			Vector3 p = new Vector3(x, y, 0);
			Input.mouse_Delta = Input.mouse_Delta + (p - Input.mouse_Position);
			Input.mouse_Position = p;
			if (state == 1) { Input.mouse_Down[0] = true; Input.mouse_Held[0] = true; }
			if (state == 2) { Input.mouse_Up[0] = true; Input.mouse_Held[0] = false; }
		}
		public static void Tilt (Vector3 acceleration) { Input.tilt = acceleration; }

		// NGUI's part: a touch on an object that shows (active, its collider on) is OnPress(true), OnPress(false), OnClick.
		static bool Touchable (GameObject go) { return go && go.active && (go.collider == null || go.collider.enabled); }
		public static bool Click (GameObject go) { return Press(go) && Release(go); }
		public static bool Press (GameObject go) { if (!Touchable(go)) return false; UnityEngine.Scene.Send(go, "OnPress", new object[] { true }); return true; }
		// A touch that ends on the object: OnPress(false), then OnClick, where the mouse is (the left button is seen going up there).
		public static bool Release (GameObject go) {
			if (!go) return false;
			UnityEngine.Scene.Send(go, "OnPress", new object[] { false });
			bool up = Input.mouse_Up[0];
			Input.mouse_Up[0] = true;
			try { if (Touchable(go)) UnityEngine.Scene.Send(go, "OnClick", new object[0]); } finally { Input.mouse_Up[0] = up; }
			return true;
		}
		public static void Gui_Click (Texture button) { Gui_Clicked.Add(button); }
		// "Name" or "Name/child/...": an object of that name (shown ones first, hidden ones too), then its child by path.
		public static GameObject Find_Any (string path) {
			string[] parts = path.TrimStart('/').Split(new[] { '/' }, 2);
			foreach (GameObject root in UnityEngine.Scene.objects.Where(g => g.name == parts[0]).OrderBy(g => g.active ? 0 : 1)) {
				if (parts.Length == 1) return root;
				Transform t = root.transform.Find(parts[1]);
				if (t != null) return t.gameObject;
			}
			return null;
		}
		public static string Playing (Animation animation) { return animation.playing; }
	}
}
