/*
 * Runs one shooting star across the sky while game_setting.weather is 3 or 4, and lets the player
 * tap it. Once flow is set to 1, it picks a random sprite, waits 2 s, then slides right at 250
 * units per second. When x passes 485, flow 4 hides the trail and resets it to (-485,300).
 */
using UnityEngine;
using System;

public class outside_touch_star : MonoBehaviour {
	public static int flow = 0;

	private float time;
	private float next_time;
	private int speed;
	private int type;

	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;

		speed = 250;
	}

	// Update is called once per frame
	void Update () {
		// Any other weather forces the idle state on every frame.
		if(game_setting.weather < 3 || game_setting.weather > 4){
			flow = 0;
		}
		switch(flow){
		case 0:
			break;

		case 1:
			//星のランダム決定
			type = UnityEngine.Random.Range(0,15);
			string s_no = "";
			// type is 0..14, so the names run from S01 to S15: type 8 gives S09 and type 9 gives
			// S10.
			if(type < 9){
				s_no = "S0" + (type+1);
				
			}else{
				s_no = "S" + (type+1);
				
			}
			
			v2d.ChangeSp(this.gameObject,s_no);
			
			next_time = 2.0f;
			speed = 250;
			flow++;
			gameObject.GetComponent<TrailRenderer>().enabled = true;

			if(next_time == 0)flow = 0;
			break;
		case 2:
			time = time + Time.deltaTime;
			if(time > next_time){
				time = 0;
				flow++;
			}
			break;
		case 3:
			

			if(!outside_touch_bb_move.touched){
				touch();
			}
			//タッチされてない時
		
			transform.Translate(Time.deltaTime*speed, 0, 0);
			if(transform.position.x > 485){
				flow++;
			}
			break;
		case 4:
			gameObject.GetComponent<TrailRenderer>().enabled = false;
			transform.localPosition = new Vector3(-485f,300f,300f );
			flow = 0;
			break;
		case 5:
			//タッチされた
			break;
		case 6:
			//タッチされた
			break;
		}
	}

	private void touch(){
		// A tap resets all three stars together and queues 58+select_type with 25+type, one code
		// per sprite.
		if("star" == Game.touch){
			flow = 4;
			outside_touch_star02.flow = 4;
			outside_touch_star03.flow = 4;

			outside_send_command.outside_add_command(58+game_setting.select_type);
			outside_send_command.outside_add_command (25 + type);
		}
	}
}
