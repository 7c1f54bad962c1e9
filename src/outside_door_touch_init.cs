/*
 * Places this object at the door spot for select_type, at the same x and y as outside_door_init's
 * positions but at z 100, then removes itself.
 */
using UnityEngine;

public class outside_door_touch_init : MonoBehaviour {
	
	Vector3 [] door_position={
		new Vector3(-135.3809f, 100.9504f, 100),
		new Vector3(135.9604f, 95.77326f, 100),
		new Vector3(153.1554f, 103.1425f, 100),
		new Vector3(133.0654f, 97.23373f, 100),
		new Vector3(-150.7393f, 102.9619f, 100),
		new Vector3(-150.7393f, 102.9619f, 100),
		new Vector3(135.5814f, 97.6226f, 100),
		new Vector3(-83.51974f, 105.4362f, 100)
	};
	
	void Start () {
		transform.position=door_position[game_setting.select_type];
		Destroy(this);
	}
	
	void Update () {
	
	}
}
