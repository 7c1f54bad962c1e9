// The start: does the engine's part. It loads a scene from the scene table (scenes/<name>.txt, the
// build list: which objects carry which start scripts and their inspector links), runs frames and
// feeds the typed commands to the game as touches, the back key, the toy's commands and the tilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	static CultureInfo inv = CultureInfo.InvariantCulture;

	public static void Main (string[] args)
	{
		string scene = null;
		for (int i = 0; i + 1 < args.Length; i += 2) {
			if (args [i] == "--scene") scene = args [i + 1];
			else if (args [i] == "--prefs") PlayerPrefs.path = args [i + 1];
		}
		start (scene);
		string line;
		while ((line = Console.ReadLine ()) != null) run (line);
	}

	/// Loads scene 0, or the named scene as the editor plays an open scene; a scene played on its
	/// own still has the toy link that Logo01 starts at launch.
	public static void start (string scene)
	{
		Engine.load_level = load;
		if (scene != null) Seltavik.init ();
		int n = scene == null ? 0 : Game.get_scenes_id (scene);
		if (n >= 0) load (n);
	}

	/// Builds scene n from its entry: one `object path: Script; field=value; ...` a line, or an
	/// object path alone (a part of a model that the code finds by walking children, the pets' bones).
	static void load (int n)
	{
		string name = Game.scenes [n];
		Engine.print ("scene " + n + " " + name);
		string file = Path.Combine (AppContext.BaseDirectory, "scenes", name + ".txt");
		if (!File.Exists (file)) { Engine.print ("scene " + name + " has no entry"); return; }
		Engine.loading = true;
		foreach (string raw in File.ReadAllLines (file)) {
			string line = raw.Trim ();
			if (line == "" || line.StartsWith ("#")) continue;
			int colon = line.IndexOf (": ");
			if (colon < 0) { GameObject.Find (line); continue; }
			string[] parts = line.Substring (colon + 2).Split (';');
			Component c = GameObject.Find (line.Substring (0, colon).Trim ()).AddComponent (parts [0].Trim ());
			foreach (string p in parts.Skip (1)) {
				string[] kv = p.Split (new[] { '=' }, 2);
				FieldInfo f = c.GetType ().GetField (kv [0].Trim (), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				f.SetValue (c, value (f.FieldType, kv [1].Trim ()));
			}
		}
		Engine.wake_all ();
	}

	/// An inspector link: objects by path, textures from Resources, arrays comma-separated.
	static object value (Type t, string s)
	{
		if (t.IsArray) {
			string[] items = s.Split (',');
			Array a = Array.CreateInstance (t.GetElementType (), items.Length);
			for (int i = 0; i < items.Length; i++) a.SetValue (value (t.GetElementType (), items [i].Trim ()), i);
			return a;
		}
		if (t == typeof (GameObject)) return GameObject.Find (s);
		if (typeof (Texture).IsAssignableFrom (t)) return Resources.Load (s, typeof (Texture2D));
		if (typeof (Component).IsAssignableFrom (t)) return GameObject.Find (s).GetComponent (t);
		return Convert.ChangeType (s, t, inv);
	}

	static void frames (float seconds)
	{
		for (int i = (int)Math.Round (seconds * 30); i > 0; i--) Engine.frame ();
	}

	static void touch (TouchPhase phase, float x, float y)
	{
		Engine.touches = new[] { new Touch { phase = phase, position = new Vector2 (x, y) } };
		Engine.frame ();
	}

	/// One typed command; answers and events are printed.
	public static void run (string line)
	{
		string[] w = line.Trim ().Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string rest = line.Trim ().Substring (w [0].Length).Trim ();
		Func<int, float> num = i => float.Parse (w [i], inv);
		switch (w [0]) {
		case "wait": frames (num (1)); break;
		case "tap": {
			GameObject g = GameObject.Find (rest);
			Vector3 p = Camera.main.WorldToScreenPoint (g.transform.position);
			Engine.finger = g;
			touch (TouchPhase.Began, p.x, p.y);
			touch (TouchPhase.Ended, p.x, p.y);
			break;
		}
		case "drag": {
			// The name may hold spaces: the numbers are the last words (an odd count: points, then S).
			int m = 0;
			while (m < w.Length - 2 && float.TryParse (w [w.Length - 1 - m], NumberStyles.Float, inv, out _)) m++;
			int k = w.Length - (m % 2 == 1 ? m : m - 1);
			// `drag A > B ...`: pressed on A, released over B.
			string[] names = string.Join (" ", w.Skip (1).Take (k - 1)).Split ('>');
			Engine.finger = GameObject.Find (names [0].Trim ());
			// `drag A X1 Y1 X2 Y2 X3 Y3 ... S`: through each point in turn, the S seconds shared evenly.
			int legs = (w.Length - 1 - k) / 2 - 1;
			int n = Math.Max (1, (int)Math.Round (num (w.Length - 1) * 30 / legs));
			for (int j = k; j < w.Length - 3; j += 2) {
				float x1 = num (j), y1 = num (j + 1), x2 = num (j + 2), y2 = num (j + 3);
				if (j == k) touch (TouchPhase.Began, x1, y1);
				for (int i = 1; i <= n; i++) touch (TouchPhase.Moved, x1 + (x2 - x1) * i / n, y1 + (y2 - y1) * i / n);
			}
			Engine.finger = GameObject.Find (names [names.Length - 1].Trim ());
			touch (TouchPhase.Ended, num (w.Length - 3), num (w.Length - 2));
			break;
		}
		case "back": Engine.back_key = true; Engine.frame (); Engine.back_key = false; return;
		case "hear": Activity.current.heard.Enqueue (int.Parse (rest)); return;
		case "tilt": Activity.current.tilt = new Vector3 (num (1), num (2), num (3)); return;
		case "look": look (GameObject.Find (rest)); return;
		case "prefs": foreach (var kv in PlayerPrefs.all) Engine.print ("prefs " + kv.Key + "=" + kv.Value); return;
		default: Engine.print ("unknown command " + w [0]); return;
		}
		Engine.touches = new Touch[0];
		Engine.finger = null;
	}

	/// Prints an object: active, local position, texture, clip, sprite, scripts and children.
	static void look (GameObject g)
	{
		List<string> s = new List<string> { "look " + Engine.path (g), "active=" + g.activeInHierarchy, "pos=" + g.transform.localPosition };
		foreach (Component c in Engine.components (g)) {
			if (c is Renderer && ((Renderer)c).material.mainTexture != null) s.Add ("texture=" + ((Renderer)c).material.mainTexture.name);
			else if (c is Animation && ((Animation)c).isPlaying) s.Add ("clip=" + ((Animation)c).clip);
			else if (c is tk2dSprite) s.Add ("sprite=" + ((tk2dSprite)c).spriteName);
			else if (c is MonoBehaviour) s.Add ("script=" + c.GetType ().Name);
		}
		s.Add ("children=" + string.Join (",", Engine.children (g).Select (x => x.name)));
		Engine.print (string.Join (" ", s));
	}
}
