/*
 * Wind sweep driven by Translate at 300 units per second instead of a tween. Bear touch is off
 * while a pass runs. When a timer fires during weather 6 or 7, or after the bear was touched, the
 * pass is skipped and a fresh wait starts. flow is static, so other scripts can tell a pass is in
 * progress.
 */
using UnityEngine;

public class Outside_run_wind1 : MonoBehaviour
{
	float time;
	float next_time;
	public static int flow;
	// Use this for initialization
	void Start ()
	{
		flow=0;
		time=0;
		next_time=Random.Range(5,15);
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(outside_touch_star.flow!=0){return;}
		
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=next_time){
				time=0;
				next_time=Random.Range(5,15);
				flow++;
				if(game_setting.weather==6||game_setting.weather==7){
					next_time=Random.Range(5,15);
					flow=0;
				}
				if(outside_touch_bb_move.touched){flow=0;}	
			}
			break;
		case 1:	
			outside_touch_bb_move.enable_touch=false;
			flow++;
			break;
		case 2:
			this.transform.Translate(-Time.deltaTime*300,0,0);
		    // Passing x -600 ends the pass. Case 3 then resets to x 600 in one frame.
		    if(this.transform.position.x<-600){flow++;}	
			break;
		case 3:			
			this.transform.position=new Vector3(600,0,400);
			outside_touch_bb_move.enable_touch=true;	
			flow=0;
			break;
		case 99:break;
		}
	}
}
