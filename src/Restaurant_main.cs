/*
 * Drives the restaurant scene as a step machine in the static flow. It adds one component per
 * phase and parks at 99, and each component resumes it by copying record_flow into flow or by
 * setting flow directly. Each frame it also restarts the idle animation and reopens the eyes after
 * a blink.
 */
using UnityEngine;

public class Restaurant_main : MonoBehaviour {

	public static int flow=0,record_flow;
	private float time;
	
	private float close_eye_time;
	public static bool close_eye_flag=false;
	
	
	public static Restaurant_arrow_flow arrow;
	void Awake () {
		// Cached in a static so the added components can reach it as Restaurant_main.arrow.
		arrow=(Restaurant_arrow_flow)Game.obj("arrow").GetComponent(typeof(Restaurant_arrow_flow));
		
	}
	
	// Use this for initialization
	void Start () {
		flow=1;
		record_flow=0;
		time=0;
		
		close_eye_time=0;
		close_eye_flag=false;
		
		Game.screen_now="Restaurant";
		button_flow.flow=1;
	}
	
	// Update is called once per frame
	void Update () {
		if(!Restaurant_obj.mon.animation.isPlaying)
			Bear.play(2,true);
		
		
		// Set by Restaurant_run_eating after a wrong dish; the default sprite returns after one
		// second.
		if(close_eye_flag){
			close_eye_time+=Time.deltaTime;
			if(close_eye_time>1){
				close_eye_time=0;
				
				Bear.ChangeSprite(0);
				close_eye_flag=false;
			}
		}
		
		switch(flow){
		case 1:
			time+=Time.deltaTime;
			if(time>=1){
				time=0;
				flow=7;
			}
			break;
		case 7:
			Restaurant_heart_flow.flow=1;
			flow++;
			break;
		case 8:
			
			this.gameObject.AddComponent("Restaurant_init_food_type");
			record_flow=9;
			flow=99;
			break;
		case 9:
			Restaurant_TipTouch.flow=1;
			arrow.show_arrow();
			this.gameObject.AddComponent("Restaurant_init_food_on_desk");
			record_flow=10;
			flow=99;
			break;
		case 10:
			
			this.gameObject.AddComponent("Restaurant_run_eating");
			record_flow=11;
			flow=99;
			break;
		// Reached when Restaurant_run_eating counts three hearts; after 3 s the scene fades to
		// Livingroom.
		case 12:
			time+=Time.deltaTime;
			if(time>=3){
				time=0;
				flow=98;
			}
			break;
		case 98:
			this.gameObject.AddComponent("FadeOut");
			FadeOut screen_chage_Script;
			screen_chage_Script = (FadeOut) this.GetComponent ("FadeOut");
			screen_chage_Script.setScreenNum(Game.get_scenes_id("Livingroom"));
			Destroy(this);
			// 100 matches no case, so nothing runs while the destroy completes.
			flow=100;
			break;
		case 99:
			break;
			
		}
	}
}
