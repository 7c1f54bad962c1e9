/*
 * Controls three heart sprites through the static flow, which other code sets to a command number.
 * Most commands run once and reset flow to 0. Commands 1 and 9 move the "heart" parent on or off
 * screen, 2 to 4 light one heart, and 7 and 8 set all three off or on. Command 10 blinks all three
 * every 0.3 seconds until flow changes. Start resets heart_num to 0, and
 * Restaurant_TeachingRunCircle reads it.
 */
using UnityEngine;

public class Restaurant_heart_flow : MonoBehaviour {
	
	private float time;
	private int onoff_cnt;
	public static int heart_num;
	public static int flow = 0;

	// Use this for initialization
	void Start () {
		flow = 0;
		heart_num = 0;
		Game.obj("heart").transform.position = new Vector3(-1374,
		                                                   -266,
		                                                   1000);
		
		v2d.ChangeSp(Game.obj("heart/01"),"heart02");
		v2d.ChangeSp(Game.obj("heart/02"),"heart02");
		v2d.ChangeSp(Game.obj("heart/03"),"heart02");
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			break;
		case 1:
			Game.obj("heart").transform.position = new Vector3(-374,
			                                                   -266,
			                                                   1000);
			flow = 0;
			break;
		case 2:
			v2d.ChangeSp(Game.obj("heart/01"),"heart01");
			flow = 0;
			break;
		case 3:
			v2d.ChangeSp(Game.obj("heart/02"),"heart01");
			flow = 0;
			break;
		case 4:
			v2d.ChangeSp(Game.obj("heart/03"),"heart01");
			flow = 0;
			break;
		case 5:
			flow = 0;
			break;
		case 6:
			flow = 0;
			break;
		case 7:
			v2d.ChangeSp(Game.obj("heart/01"),"heart02");
			v2d.ChangeSp(Game.obj("heart/02"),"heart02");
			v2d.ChangeSp(Game.obj("heart/03"),"heart02");
			flow = 0;
			break;
		case 8:
			v2d.ChangeSp(Game.obj("heart/01"),"heart01");
			v2d.ChangeSp(Game.obj("heart/02"),"heart01");
			v2d.ChangeSp(Game.obj("heart/03"),"heart01");
			flow = 0;
			break;
		case 9:
			Game.obj("heart").transform.position = new Vector3(-1374,
			                                                   -266,
			                                                   1000);
			flow = 0;
			break;
		case 10:
			// State 10 never resets flow, so it runs every frame; with onoff_cnt at 0 the first
			// toggle after 0.3 seconds sets all hearts to "heart02", and the next sets them back
			// to "heart01".
			time += Time.deltaTime; 
			if(time > 0.3f){
				time = 0;
				if(onoff_cnt == 0){
					v2d.ChangeSp(Game.obj("heart/01"),"heart02");
					v2d.ChangeSp(Game.obj("heart/02"),"heart02");
					v2d.ChangeSp(Game.obj("heart/03"),"heart02");
					onoff_cnt = 1;
				}else{
					v2d.ChangeSp(Game.obj("heart/01"),"heart01");
					v2d.ChangeSp(Game.obj("heart/02"),"heart01");
					v2d.ChangeSp(Game.obj("heart/03"),"heart01");
					onoff_cnt = 0;
				}
			}
			break;
		case 99:
			break;
		}
	}
}
