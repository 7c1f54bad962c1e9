// Test helper: starts the game afresh, as a new run of the player, and collects its event lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

public class Run
{
	public List<string> lines = new List<string> ();

	/// Every static of the game as the program starts (collections start empty).
	static Dictionary<FieldInfo, object> start_values = new Dictionary<FieldInfo, object> ();
	static Run ()
	{
		foreach (Type t in typeof (Game).Assembly.GetTypes ()) {
			if (t.ContainsGenericParameters) continue;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (t.TypeHandle);
			foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral) start_values [f] = f.GetValue (null) is Array ? ((Array)f.GetValue (null)).Clone () : f.GetValue (null);
		}
	}

	/// A new run: the engine emptied and every static of the game set back as at program start; the
	/// pet chosen (select_type) as the scene before would leave it, then the scene started.
	public Run (string scene = null, string prefs = null, int? select_type = null)
	{
		Engine.reset ();
		foreach (var kv in start_values) {
			object v = kv.Value is Array ? ((Array)kv.Value).Clone () : kv.Value;
			if (v is IList && !(v is Array)) ((IList)v).Clear ();
			else if (v is IDictionary) ((IDictionary)v).Clear ();
			if (!kv.Key.IsInitOnly) kv.Key.SetValue (null, v);
		}
		PlayerPrefs.path = prefs ?? new_prefs ();
		Engine.output = lines.Add;
		if (select_type != null) game_setting.select_type = select_type.Value;
		if (scene != "") Player.start (scene);
	}

	public static string new_prefs () { return Path.Combine (Path.GetTempPath (), "prefs-" + Guid.NewGuid () + ".txt"); }

	/// Typed commands, as a user types them; returns the lines they printed.
	public List<string> type (params string[] commands)
	{
		int from = lines.Count;
		foreach (string c in commands) Player.run (c);
		return lines.Skip (from).ToList ();
	}

	public bool said (string line) { return lines.Contains (line); }
}
