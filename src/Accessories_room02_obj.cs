/*
 * In Awake, it picks the character model from game_setting.select_type (0 BearPink, 1 BearBlue, 2
 * gray_dog) and deactivates the other two. It then renames the chosen one "mon", adds
 * accessories_on_load to this object, places, turns and scales the model, and adds
 * mon_init_accessories to it.
 */
using UnityEngine;

public class Accessories_room02_obj : MonoBehaviour {
	// Use this for initialization
	void Awake () {
	
		// GameObject.Find skips inactive objects, so all three models must still be active here.
		// If select_type is outside 0 to 2, BearPink is used and nothing is deactivated.
		GameObject mon = GameObject.Find("BearPink");
		
		switch(game_setting.select_type)
		{
		case 0:
			mon = GameObject.Find("BearPink");
			GameObject.Find("BearBlue").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);
			break;
		case 1:
			mon = GameObject.Find("BearBlue");
			GameObject.Find("BearPink").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);			
			break;
		case 2:
			mon = GameObject.Find("gray_dog");
			GameObject.Find("BearBlue").SetActive(false);
			GameObject.Find("BearPink").SetActive(false);	
			break;
		}
		mon.name = "mon";

		gameObject.AddComponent("accessories_on_load");
		mon.transform.localPosition = new Vector3(397f, -297f, 1000f);
		mon.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		mon.transform.localScale = new Vector3(500f, 500f, 500f);
		mon.AddComponent("mon_init_accessories");
	}
}
