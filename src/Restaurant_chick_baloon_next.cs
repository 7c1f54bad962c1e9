using UnityEngine;

/// <summary>
/// Waits for a tap on "baloon1", then advances Restaurant_main to step 8 and removes itself.
/// </summary>
public class Restaurant_chick_baloon_next : MonoBehaviour {

	private int flow;
		
	// Use this for initialization
	void Start () {
		flow = 0;
		// Hides the food selection objects while the balloon is showing.
		Game.obj_off("food none");
		Game.obj_off("food_select_01");
		Game.obj_off("food_select_02");
		Game.obj_off("food_select_03");
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			if("baloon1" == Game.touch){
				flow ++;
			}
			break;
		case 1:
			// The flow++ after Destroy keeps this step from firing again in the same frame.
			Restaurant_main.flow = 8;
			Destroy(this);
			flow ++;
			break;
		case 2:
			break;
		}
	}
}
