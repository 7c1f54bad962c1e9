/*
 * Gives the bathroom background the texture for the character index game_setting.select_type (0 to
 * 7) once at start, then removes this component.
 */
using UnityEngine;

public class Demo_bathroom_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		// A value outside 0 to 7 matches no case, so the material keeps whatever texture it
		// already had.
		switch(game_setting.select_type){
			case 0:
				renderer.material.mainTexture=Game.get_sp("Bathroom/01-BATHROOM_932X864");
			break;
			case 1:
				renderer.material.mainTexture=Game.get_sp("Bathroom/02-BATHROOM_932X864");
			break;
			case 2:
				renderer.material.mainTexture=Game.get_sp("Bathroom/03-BATHROOM_932X864");
			break;
			case 3:
				renderer.material.mainTexture=Game.get_sp("Bathroom/04-BATHROOM_932X864");
			break;
			case 4:
				renderer.material.mainTexture=Game.get_sp("Bathroom/05-BATHROOM_932X864");
			break;
			case 5:
				renderer.material.mainTexture=Game.get_sp("Bathroom/06-BATHROOM_932X864");
			break;
			case 6:
				renderer.material.mainTexture=Game.get_sp("Bathroom/07-BATHROOM_932X864");
			break;
			case 7:
				renderer.material.mainTexture=Game.get_sp("Bathroom/08-BATHROOM_932X864");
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
