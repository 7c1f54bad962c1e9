/*
 * Gives the dining room background the texture for the character index game_setting.select_type (0
 * to 7) once at start, then removes this component.
 */
using UnityEngine;

public class Demo_restaurant_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A value outside 0 to 7 matches no case, so the material keeps whatever texture it
		// already had.
		switch(game_setting.select_type){
			case 0:
				renderer.material.mainTexture=Game.get_sp("Restaurant/01-dining room_914x864");
			break;
			case 1:
				renderer.material.mainTexture=Game.get_sp("Restaurant/02-dining room_914x864");
			break;
			case 2:
				renderer.material.mainTexture=Game.get_sp("Restaurant/03-dining room_914x864");
			break;
			case 3:
				renderer.material.mainTexture=Game.get_sp("Restaurant/04-dining room_914x864");
			break;
			case 4:
				renderer.material.mainTexture=Game.get_sp("Restaurant/05-dining room_914x864");
			break;
			case 5:
				renderer.material.mainTexture=Game.get_sp("Restaurant/06-dining room_914x864");
			break;
			case 6:
				renderer.material.mainTexture=Game.get_sp("Restaurant/07-dining room_914x864");
			break;
			case 7:
				renderer.material.mainTexture=Game.get_sp("Restaurant/08-dining room_914x864");
			break;
		}
		
		// Only this script component is destroyed; the GameObject and the texture it was given
		// stay.
		Object.Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
