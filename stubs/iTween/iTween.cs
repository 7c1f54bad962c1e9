// Replacement for the iTween plugin: only the members the game calls. A tween is a component on its
// object that really moves, scales or turns it frame by frame, then calls its oncomplete method.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>
	/// Only five of iTween's ease types exist here.
	/// </summary>
	public enum EaseType { linear, easeInSine, easeOutSine, easeInOutSine, easeInQuad }

	string kind;
	Hashtable args;
	float time, delay, elapsed;
	EaseType ease;
	Vector3 from, to;
	Vector3[] path;
	bool running, local;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable h = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) h [args [i]] = args [i + 1];
		return h;
	}

	public static void MoveTo (GameObject target, Hashtable args) { launch (target, "move", args); }
	public static void MoveTo (GameObject target, Vector3 position, float time) { launch (target, "move", Hash ("position", position, "time", time)); }
	public static void ScaleTo (GameObject target, Vector3 scale, float time) { launch (target, "scale", Hash ("scale", scale, "time", time)); }
	public static void RotateTo (GameObject target, Hashtable args) { launch (target, "rotate", args); }

	/// Stops every tween in the scene.
	public static void Stop ()
	{
		foreach (iTween t in live.ToArray ()) t.end ();
	}

	/// Stops every tween on the object.
	public static void Stop (GameObject target)
	{
		foreach (Component c in Engine.components (target))
			if (c is iTween) ((iTween)c).end ();
	}

	static System.Collections.Generic.List<iTween> live = new System.Collections.Generic.List<iTween> ();
	bool ended;
	void end () { ended = true; live.Remove (this); Destroy (this); }

	/// Keys are taken in any case; a new tween of the same kind replaces the one running on the object.
	static void launch (GameObject target, string kind, Hashtable given)
	{
		Hashtable a = new Hashtable ();
		foreach (DictionaryEntry e in given) a [e.Key.ToString ().ToLower ()] = e.Value;
		foreach (Component c in Engine.components (target))
			if (c is iTween && ((iTween)c).kind == kind) ((iTween)c).end ();
		iTween t = target.AddComponent<iTween> ();
		t.kind = kind;
		t.args = a;
		t.delay = a.ContainsKey ("delay") ? Convert.ToSingle (a ["delay"]) : 0;
		t.time = a.ContainsKey ("time") ? Convert.ToSingle (a ["time"]) : 1;
		// The default ease here is easeInOutSine; iTween's own default is easeOutExpo.
		t.ease = a.ContainsKey ("easetype") ? (EaseType)a ["easetype"] : EaseType.easeInOutSine;
		live.Add (t);
	}

	float num (string key, float current) { return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : current; }

	void begin ()
	{
		running = true;
		if (kind == "scale") {
			from = transform.localScale;
			to = (Vector3)args ["scale"];
			return;
		}
		if (kind == "rotate") {
			from = transform.eulerAngles;
			to = (Vector3)args ["rotation"];
			for (int i = 0; i < 3; i++) to = set (to, i, from_axis (get (from, i), get (to, i)));
			return;
		}
		local = args.ContainsKey ("islocal") && (bool)args ["islocal"];
		from = local ? transform.localPosition : transform.position;
		if (args.ContainsKey ("path")) {
			object p = args ["path"];
			Transform[] ts = p as Transform[];
			Vector3[] vs = ts == null ? (Vector3[])p : Array.ConvertAll (ts, x => x.position);
			path = new Vector3[vs.Length + 1];
			path [0] = from;
			vs.CopyTo (path, 1);
			to = path [path.Length - 1];
		} else if (args.ContainsKey ("position")) {
			to = (Vector3)args ["position"];
		} else {
			to = new Vector3 (num ("x", from.x), num ("y", from.y), num ("z", from.z));
		}
		if (args.ContainsKey ("speed")) time = length () / Convert.ToSingle (args ["speed"]);
	}

	static float get (Vector3 v, int i) { return i == 0 ? v.x : i == 1 ? v.y : v.z; }
	static Vector3 set (Vector3 v, int i, float f) { if (i == 0) v.x = f; else if (i == 1) v.y = f; else v.z = f; return v; }
	// The shorter way round.
	static float from_axis (float a, float b) { float d = Mathf.Repeat (b - a + 180, 360) - 180; return a + d; }

	float length ()
	{
		if (path == null) return Vector3.Distance (from, to);
		float l = 0;
		for (int i = 1; i < path.Length; i++) l += Vector3.Distance (path [i - 1], path [i]);
		return l;
	}

	float eased (float t)
	{
		switch (ease) {
		case EaseType.easeInSine: return 1 - (float)Math.Cos (t * Math.PI / 2);
		case EaseType.easeOutSine: return (float)Math.Sin (t * Math.PI / 2);
		case EaseType.easeInOutSine: return (float)(1 - Math.Cos (Math.PI * t)) / 2;
		case EaseType.easeInQuad: return t * t;
		}
		return t;
	}

	/// On a path every stretch between two nodes takes the same share of the time.
	Vector3 at (float t)
	{
		// Nodes are joined by straight lines; iTween runs a curved Catmull-Rom path through them.
		if (path == null) return Vector3.Lerp (from, to, t);
		float f = t * (path.Length - 1);
		int i = Math.Min ((int)f, path.Length - 2);
		return Vector3.Lerp (path [i], path [i + 1], f - i);
	}

	void Update ()
	{
		if (ended) return;
		if (delay > 0) { delay -= Time.deltaTime; return; }
		if (!running) begin ();
		elapsed += Time.deltaTime;
		float t = time <= 0 ? 1 : Mathf.Clamp01 (elapsed / time);
		Vector3 v = at (eased (t));
		if (kind == "scale") transform.localScale = v;
		else if (kind == "rotate") transform.eulerAngles = v;
		else if (local) transform.localPosition = v;
		else transform.position = v;
		if (t < 1) return;
		end ();
		complete ();
	}

	/// Calls oncomplete on oncompletetarget (else this object), with oncompleteparams as given.
	void complete ()
	{
		string method = args ["oncomplete"] as string;
		if (!string.IsNullOrEmpty (method))
			(args ["oncompletetarget"] as GameObject ?? gameObject).SendMessage (method, args ["oncompleteparams"]);
	}
}
