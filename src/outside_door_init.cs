/*
 * One-time door setup from select_type. Texture, position and scale come from three parallel
 * tables indexed 0 to 7, and the component then removes itself. A select_type outside 0 to 7
 * throws IndexOutOfRangeException in Start.
 */
using UnityEngine;

public class outside_door_init : MonoBehaviour {
	
	string [] door_name={
		"0",
		"02 loves/outside/door-1",
		"03 muse/outside/door-1",
		"04 windy/outside/door-1",
		"05 springy/outside/door-1",
		"06 diamond/outside/door-1",
		"07 curls/outside/door-1",
		"08 squiggy/outside/door-1"
	};
	
	/// <summary>
	/// Door positions at z 1500. outside_door_touch_init uses the same x and y at z 100.
	/// </summary>
	Vector3 [] door_position={
		new Vector3(-135.3809f, 100.9504f, 1500),
		new Vector3(135.9604f, 95.77326f, 1500),
		new Vector3(153.1554f, 103.1425f, 1500),
		new Vector3(133.0654f, 97.23373f, 1500),
		new Vector3(-150.7393f, 102.9619f, 1500),
		new Vector3(-150.7393f, 102.9619f, 1500),
		new Vector3(135.5814f, 97.6226f, 1500),
		new Vector3(-83.51974f, 105.4362f, 1500)
	};
	
	/// <summary>
	/// Types 1 to 6 share one scale; types 0 and 7 have their own.
	/// </summary>
	Vector3 [] door_scale ={
		new Vector3( 50.32481f, 114.8505f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(116.2746f, 119.1574f, 1),
		new Vector3(129.6039f, 132.8171f, 1)
	};
	
	void Start () {
		renderer.material.mainTexture=Game.get_sp(door_name[game_setting.select_type]);
		transform.position=door_position[game_setting.select_type];
		transform.localScale=door_scale[game_setting.select_type];
		// Nothing needs updating after placement, so the component removes itself.
		Destroy(this);
	}
	
	void Update () {
	
	}
}
