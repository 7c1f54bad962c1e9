/*
 * Picks the scene's character from game_setting.select_type, deactivates the other two, renames
 * the chosen one "mon" and stores it in the static mon. It then adds accessories_on_load here and
 * mon_sit_init_accessories to mon.
 */
using UnityEngine;

public class Toilet_obj : MonoBehaviour {

	public static GameObject mon = null;

	void Start () {

		switch (game_setting.select_type) {
		case 0:
			mon = GameObject.Find ("BearPink");
			GameObject.Find ("BearBlue").SetActive (false);
			GameObject.Find ("gray_dog").SetActive (false);
			break;
		case 1:
			mon = GameObject.Find ("BearBlue");
			GameObject.Find ("BearPink").SetActive (false);
			GameObject.Find ("gray_dog").SetActive (false);
			break;
		case 2:
			mon = GameObject.Find ("gray_dog");
			GameObject.Find ("BearPink").SetActive (false);
			GameObject.Find ("BearBlue").SetActive (false);
			break;

		}

		mon.name = "mon";

		gameObject.AddComponent ("accessories_on_load");

		mon.AddComponent("mon_sit_init_accessories");

	}
	
	void Update () {
	
	}
}
