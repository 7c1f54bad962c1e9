// Replacement for iTween's path component: a list of nodes, and a registry of named paths that
// GetPath reads (names in any case).
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public static Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath> (System.StringComparer.OrdinalIgnoreCase);
	public List<Vector3> nodes = new List<Vector3> ();
	public bool pathVisible = true;

	public static Vector3[] GetPath (string requestedName)
	{
		iTweenPath p;
		if (paths.TryGetValue (requestedName, out p) && p != null) return p.nodes.ToArray ();
		Debug.Log ("iTweenPath.GetPath: no path named " + requestedName);
		return null;
	}
}
