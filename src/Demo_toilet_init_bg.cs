/*
 * Gives the toilet background the texture for the character index game_setting.select_type (0 to
 * 7) once at start, then removes this component.
 */
using UnityEngine;

public class Demo_toilet_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A value outside 0 to 7 matches no case, so the material keeps its current texture.
		switch(game_setting.select_type){
			case 0:
				renderer.material.mainTexture=Game.get_sp("Toilet/1-TOILET");
			break;
			case 1:
				renderer.material.mainTexture=Game.get_sp("Toilet/2-TOILET");
			break;
			case 2:
				renderer.material.mainTexture=Game.get_sp("Toilet/3-TOILET");
			break;
			case 3:
				renderer.material.mainTexture=Game.get_sp("Toilet/4-TOILET");
			break;
			case 4:
				renderer.material.mainTexture=Game.get_sp("Toilet/5-TOILET");
			break;
			case 5:
				renderer.material.mainTexture=Game.get_sp("Toilet/6-TOILET");
			break;
			case 6:
				renderer.material.mainTexture=Game.get_sp("Toilet/7-TOILET");
			break;
			case 7:
				renderer.material.mainTexture=Game.get_sp("Toilet/8-TOILET");
			break;
		}
		
		// Only this script component is destroyed; the GameObject keeps its texture.
		Object.Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
