// Stand-in for iTween (Bob Berkebile's tweening library for Unity): each call adds an iTween component to the
// object, which changes its transform over "time" after "delay" (linear; "looptype" loop / pingPong repeats).
// Argument names are read without regard to case, as iTween does.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	enum Kind { Move_Add, Move_To, Rotate_Add, Rotate_To, Scale_Add, Scale_From }
	Kind kind;
	Hashtable args;
	Vector3 from, to;
	float time = 1, delay, elapsed;
	string loop = "none";
	bool begun_T, backward_T;

	public static Hashtable Hash (params object[] args) {
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}
	public static void MoveAdd (GameObject target, Hashtable args) { Launch(target, args, Kind.Move_Add); }
	public static void MoveTo (GameObject target, Hashtable args) { Launch(target, args, Kind.Move_To); }
	public static void RotateAdd (GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate_Add); }
	public static void RotateTo (GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate_To); }
	public static void ScaleAdd (GameObject target, Hashtable args) { Launch(target, args, Kind.Scale_Add); }
	public static void ScaleFrom (GameObject target, Hashtable args) { Launch(target, args, Kind.Scale_From); }

	static object Arg (Hashtable args, string name) {
		foreach (DictionaryEntry e in args) if (string.Equals(e.Key.ToString(), name, StringComparison.OrdinalIgnoreCase)) return e.Value;
		return null;
	}
	static float Number (Hashtable args, string name, float otherwise) {
		object v = Arg(args, name);
		return v == null ? otherwise : Convert.ToSingle(v);
	}
	// ScaleFrom's "scale" (a Vector3), else x, y over the given base.
	static Vector3 Values (Hashtable args, Kind kind, Vector3 given) {
		object v = kind == Kind.Scale_From ? Arg(args, "scale") : null;
		if (v is Vector3) return (Vector3)v;
		return new Vector3(Number(args, "x", given.x), Number(args, "y", given.y), given.z);
	}

	// A tween called again with the same arguments while the first runs (as from an Update) is not added again;
	// with other arguments it replaces the running one of its kind.
	static void Launch (GameObject target, Hashtable args, Kind kind) {
		foreach (Component c in target.GetComponentsInChildren(typeof(iTween))) {
			var running = (iTween)c;
			if (running.gameObject != target || running.kind != kind || Scene.Is_Doomed(running)) continue;
			if (Same(running.args, args)) return;
			Destroy(running);
		}
		var tween = (iTween)target.AddComponent(typeof(iTween));
		tween.args = args;
		tween.kind = kind;
		tween.time = Number(args, "time", 1);
		tween.delay = Number(args, "delay", 0);
		object loop = Arg(args, "looptype");
		if (loop != null) tween.loop = loop.ToString().Trim();
		tween.to = Values(args, kind, kind == Kind.Move_To ? target.transform.position : kind == Kind.Rotate_To ? target.transform.rotation.eulerAngles
			: kind == Kind.Scale_From ? target.transform.localScale : Vector3.zero);
	}

	static bool Same (Hashtable a, Hashtable b) {
		if (a.Count != b.Count) return false;
		foreach (DictionaryEntry e in a) if (!b.ContainsKey(e.Key) || !Equals(b[e.Key], e.Value)) return false;
		return true;
	}

	Vector3 Current () {
		switch (kind) {
			case Kind.Move_To: return transform.position;
			case Kind.Rotate_To: return transform.rotation.eulerAngles;
			default: return transform.localScale;
		}
	}
	void Begin () {
		begun_T = true;
		if (kind == Kind.Move_To || kind == Kind.Rotate_To) {
			from = Current();
			if (kind == Kind.Rotate_To) to = Near(from, to);
		} else if (kind == Kind.Scale_From) {
			from = to; to = transform.localScale; transform.localScale = from;
		}
	}
	static Vector3 Near (Vector3 a, Vector3 b) { return new Vector3(a.x + Turn(b.x - a.x), a.y + Turn(b.y - a.y), a.z + Turn(b.z - a.z)); }
	static float Turn (float d) { d %= 360; if (d > 180) d -= 360; if (d < -180) d += 360; return d; }

	void Apply (float before, float after) {
		if (kind == Kind.Move_Add || kind == Kind.Rotate_Add || kind == Kind.Scale_Add) {
			Vector3 step = to * (after - before);
			if (kind == Kind.Move_Add) transform.Translate(step);
			else if (kind == Kind.Rotate_Add) transform.Rotate(step.x, step.y, step.z);
			else transform.localScale = transform.localScale + step;
			return;
		}
		Vector3 v = from + (to - from) * after;
		if (kind == Kind.Move_To) transform.position = v;
		else if (kind == Kind.Rotate_To) transform.rotation = Quaternion.Euler(v.x, v.y, v.z);
		else transform.localScale = v;
	}

	void Update () {
		float dt = Time.deltaTime;
		if (delay > 0) { delay -= dt; if (delay > 0) return; dt = -delay; delay = 0; }
		if (!begun_T) Begin();
		float before = Progress();
		elapsed += dt;
		if (elapsed >= time) {
			Apply(before, backward_T ? 0 : 1);
			if (string.Equals(loop, "loop", StringComparison.OrdinalIgnoreCase)) { elapsed = 0; Apply(1, 0); }
			else if (string.Equals(loop, "pingPong", StringComparison.OrdinalIgnoreCase)) { elapsed = 0; backward_T = !backward_T; }
			else Destroy(this);
			return;
		}
		Apply(before, Progress());
	}
	float Progress () { float p = time > 0 ? Math.Min(1, elapsed / time) : 1; return backward_T ? 1 - p : p; }
}
