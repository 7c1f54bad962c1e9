/*
 * After 15 seconds, removes outside_bb_random_move from the bear, adds outside_go_back_home to the
 * object named 01_star_mm, and removes itself.
 */
using UnityEngine;

public class outside_demo_mode_flow : MonoBehaviour {

	int flow;
	float time;
	
	
	void Start () {
	
	}
	
	void Update () {
		
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=15){
				time=0;
				Game.destroy_component(outside_obj.mon,"outside_bb_random_move");
				GameObject.Find("01_star_mm").AddComponent("outside_go_back_home");
				flow++;
				Destroy(this);
			}
			break;
		case 1:
			break;
		}
	}
}
