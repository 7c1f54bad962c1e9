/*
 * Shows a tip icon when other code sets the static flow to 1, then polls each frame until
 * Game.touch equals "tip icon". That sets Restaurant_init_food_on_desk.flow to 10 and hides the
 * icon. Flow 99 removes the component.
 */
using UnityEngine;

public class Restaurant_TipTouch : MonoBehaviour {

	public static int flow = 0;

	// Use this for initialization
	void Start () {
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			break;
		case 1:
			Game.obj("tip icon").transform.localPosition = new Vector3(-572,
			                                                           380,
			                                                           80);
			flow = 2;
			break;
		case 2:
			check_touch();
			break;
		case 3:
			Game.obj_off("tip icon");
			flow = 0;
			break;

		case 99:
			flow ++;
			Destroy(this);
			break;
		}
	}

	private void check_touch(){
		if("tip icon" == Game.touch){
			Restaurant_init_food_on_desk.flow = 10;
			flow = 3;
		}
	}
}
