using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Prepares an object's iTweenPath for a walk at constant speed: the nodes are resampled at even
/// distances (first and last node kept), and the path is registered as "123", the name every
/// caller fetches with iTweenPath.GetPath.
/// </summary>
public class iTweenConstantSpeed
{
	public static float step = 10f;

	public static void trun_point( GameObject obj ){

		iTweenPath path = obj.GetComponent("iTweenPath") as iTweenPath;
		if( path == null || path.nodes.Count < 2 ){
			Debug.Log("trun_point: no path on " + obj.name);
			return;
		}

		List<Vector3> points = new List<Vector3>();
		points.Add( path.nodes[0] );
		float left = step;
		for( int i = 1; i < path.nodes.Count; i++ ){
			Vector3 a = path.nodes[i - 1];
			float len = Vector3.Distance( a, path.nodes[i] );
			float at = left;
			for( ; at < len; at += step )
				points.Add( Vector3.Lerp( a, path.nodes[i], at / len ) );
			left = at - len;
		}
		if( Vector3.Distance( points[points.Count - 1], path.nodes[path.nodes.Count - 1] ) > 0.01f )
			points.Add( path.nodes[path.nodes.Count - 1] );

		path.nodes = points;
		iTweenPath.paths["123"] = path;
	}
}
