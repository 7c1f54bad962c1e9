/*
 * Awake picks one character from game_setting.select_type (0 BearPink, 1 BearBlue, 2 gray_dog),
 * deactivates the other two and renames the chosen one "mon". It then places, turns and scales it,
 * plays "none" and adds the accessory setup components.
 */
using UnityEngine;

public class Accessories_room01_obj : MonoBehaviour {

	void Awake() {
		// Defaults to BearPink. A select_type outside 0–2 keeps BearPink and leaves the other two
		// characters active.
		GameObject mon = GameObject.Find("BearPink");
		switch(game_setting.select_type){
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

		// The rename lets later code reach the chosen character as "mon", as Game.obj("mon") does
		// when walking it.
		mon.name = "mon";
		
		this.gameObject.AddComponent("accessories_on_load");
			mon.transform.localPosition = new Vector3(397,-361,1000);
			mon.transform.localEulerAngles = new Vector3(0,180,0);
			mon.transform.localScale = new Vector3(500,500,500);
			mon.animation.Play("none");
			
			mon.gameObject.AddComponent("mon_init_accessories");
	}
}
