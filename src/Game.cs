using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The game's shared helpers, used only through static members: object lookup, hiding by parking
/// out of view, textures, tweens, the touch of this frame and the scene table (build order).
/// </summary>
public class Game : MonoBehaviour
{
	//==目前的房間 (button_flow 讀)==
	public static string screen_now = string.Empty;

	//==Build Settings 的場景順序==
	public static string[] scenes = { "Logo01", "Mainmenu", "TeachingScreen", "Livingroom", "Bathroom", "Bedroom", "Toilet", "Restaurant",
		"Accessories_room01", "Accessories_room02", "outside_screen", "OpeningAnimation", "searching", "searching_BB_2", "chose ball",
		"StarOutside", "Demo_show_BB", "Demo_livingroom", "Demo_bathroom", "Demo_restaurant", "Demo_toilet", "Demo_outside" };
	static string[,] aliases = { { "Chose ball 2", "chose ball" }, { "Demo_restaruant", "Demo_restaurant" } };

	//==obj_off 停放的距離與原位置==
	const float park = 100000f;
	static Dictionary<GameObject, Vector3> parked = new Dictionary<GameObject, Vector3> ();

	public static GameObject obj (string name) { return GameObject.Find (name); }

	static bool hidden (GameObject o) { return o.transform.localPosition.x > park / 2; }

	public static void obj_off (string name) { obj_off (obj (name)); }
	public static void obj_off (GameObject o)
	{
		if (o == null || hidden (o)) return;
		parked[o] = o.transform.localPosition;
		o.transform.localPosition += new Vector3 (park, 0, 0);
	}

	public static void obj_on (string name) { obj_on (obj (name)); }
	public static void obj_on (GameObject o)
	{
		if (o == null || !hidden (o)) return;
		o.transform.localPosition = parked.ContainsKey (o) ? parked[o] : o.transform.localPosition - new Vector3 (park, 0, 0);
	}

	public static Texture2D get_sp (string path) { return Resources.Load (path, typeof(Texture2D)) as Texture2D; }

	//==找啟用中的子物件 (同名的舊配件已關閉)==
	public static GameObject get_child_with_name (GameObject root, string name)
	{
		foreach (Transform t in root.transform) {
			if (!t.gameObject.activeSelf) continue;
			if (t.name == name) return t.gameObject;
			GameObject g = get_child_with_name (t.gameObject, name);
			if (g != null) return g;
		}
		return null;
	}

	public static GameObject child (GameObject root, string name) { return get_child_with_name (root, name); }

	public static void move_to (GameObject o, float time, float x, float y, float z)
	{
		iTween.MoveTo (o, iTween.Hash ("x", x, "y", y, "z", z, "time", time, "easeType", iTween.EaseType.linear, "islocal", true));
	}

	//==這一幀的觸控 (放開、按下、移動)==
	static float touch_time = -1;
	static string _touch, _touch_began;
	static Vector3 _touch_move;
	public static string touch { get { read_touch (); return _touch; } }
	public static string touch_began { get { read_touch (); return _touch_began; } }
	public static Vector3 touch_move { get { read_touch (); return _touch_move; } }

	static void read_touch ()
	{
		if (touch_time == Time.time) return;
		touch_time = Time.time;
		_touch = _touch_began = string.Empty;
		_touch_move = Vector3.zero;
		foreach (Touch t in Input.touches) {
			if (t.phase == TouchPhase.Ended && _touch == string.Empty) _touch = hit_name (t.position);
			if (t.phase == TouchPhase.Began && _touch_began == string.Empty) _touch_began = hit_name (t.position);
			if (t.phase == TouchPhase.Moved) _touch_move = world (t.position);
		}
		if (_touch == string.Empty && Input.GetMouseButtonUp (0)) _touch = hit_name (Input.mousePosition);
		if (_touch_began == string.Empty && Input.GetMouseButtonDown (0)) _touch_began = hit_name (Input.mousePosition);
		if (_touch_move == Vector3.zero && Input.GetMouseButton (0)) _touch_move = world (Input.mousePosition);
	}

	static string hit_name (Vector3 p)
	{
		RaycastHit hit;
		if (Camera.main == null || !Physics.Raycast (Camera.main.ScreenPointToRay (p), out hit)) return string.Empty;
		return hit.collider.name;
	}

	static Vector3 world (Vector3 p)
	{
		if (Camera.main == null) return Vector3.zero;
		Vector3 w = Camera.main.ScreenToWorldPoint (p);
		return new Vector3 (w.x, w.y, 0);
	}

	public static void destroy_component (GameObject o, string name)
	{
		Component c = o.GetComponent (name);
		if (c != null) Destroy (c);
	}

	public static void set_angel (GameObject o, Vector3 angel) { o.transform.localEulerAngles = angel; }

	public static void rotate_to (GameObject o, Vector3 angel)
	{
		iTween.RotateTo (o, iTween.Hash ("rotation", angel, "time", 0.5f, "easeType", iTween.EaseType.easeInOutSine));
	}

	public static void stop_anim (GameObject o, string clip) { o.animation.Stop (clip); }

	public static void play_sound (string path)
	{
		GameObject o = obj (path);
		if (o != null) o.audio.Play ();
	}

	public static int get_scenes_id (string name)
	{
		for (int i = 0; i < aliases.GetLength (0); i++)
			if (string.Equals (name, aliases[i, 0], System.StringComparison.OrdinalIgnoreCase)) name = aliases[i, 1];
		for (int i = 0; i < scenes.Length; i++)
			if (string.Equals (name, scenes[i], System.StringComparison.OrdinalIgnoreCase)) return i;
		Debug.Log ("Game.get_scenes_id: no scene named " + name);
		return -1;
	}
}
