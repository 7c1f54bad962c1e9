using UnityEngine;
using System.Collections;

/// <summary>
/// The helpers that call GetComponent assume the object has a tk2dSprite. Without one, spr is null
/// and the next access throws.
/// </summary>
public class v2d {
	public static tk2dSprite GetSp(GameObject obj) {
		return obj.GetComponent<tk2dSprite>();
	}
	
	/// <summary>
	/// CollectionName is a Resources path, and a failed load leaves Collection null because of the
	/// as cast. SpriteId is a sprite name, not a numeric id.
	/// </summary>
	public static GameObject CreateSp(string ObjName, string CollectionName, string SpriteId) {
		GameObject obj = new GameObject();
		obj.name = ObjName;
		obj.AddComponent("tk2dSprite");
		tk2dSprite spr = obj.GetComponent<tk2dSprite>();
		spr.Collection = Resources.Load(CollectionName, typeof(tk2dSpriteCollectionData)) as tk2dSpriteCollectionData;
		spr.spriteId = spr.GetSpriteIdByName(SpriteId);
		return obj;
	}
	
	public static void ChangeSp(GameObject obj, string name) {
		tk2dSprite spr = obj.GetComponent<tk2dSprite>();
		spr.SetSprite(name);
	}
	
	/// <summary>
	/// The move is linear with no delay and no loop, so speed stays constant over time seconds. x
	/// and y are local coordinates, as in SetPosition, and z is taken from the current local position.
	/// </summary>
	public static void MoveTo(GameObject obj,float x, float y, float time) {
		Hashtable hashtable = new Hashtable();
		hashtable.Add("easeType", iTween.EaseType.linear);
		hashtable.Add("time", time);
		hashtable.Add("delay", 0.0f);
		hashtable.Add("loopType", "none");
		hashtable.Add("x", x);
		hashtable.Add("y", y);
		hashtable.Add("z", obj.transform.localPosition.z);
		hashtable.Add("islocal", true);
		iTween.MoveTo(obj, hashtable);
	}
	
	public static void SetScale(GameObject obj, Vector3 scale) {
		tk2dSprite spr = obj.GetComponent<tk2dSprite>();
		spr.scale = scale;
	}
	
	/// <summary>
	/// z is left untouched.
	/// </summary>
	public static void SetPosition(GameObject obj, float x, float y) {
		obj.transform.localPosition= new Vector3(x, y, obj.transform.localPosition.z);
	}
	
	public static void SetZ(GameObject obj, float z) {
		obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, z);
	}
	
	/// <summary>
	/// Color is a struct, so it is copied, edited and assigned back.
	/// </summary>
	public static void SetAlpha(GameObject obj, float alpha) {
		tk2dSprite spr = obj.GetComponent<tk2dSprite>();
		Color color = spr.color;
		color.a = alpha;
		spr.color = color;
	}
}
