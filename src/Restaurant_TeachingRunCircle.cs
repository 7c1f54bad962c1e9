/*
 * Plays a timed teaching hint. One circle appears, is hidden after delay_time and shown again
 * after another delay_time; a second circle then does the same, and both are hidden a second
 * later. Half a second on, a score object is shown at full alpha and moved upward by iTween over 3
 * seconds while it fades and the current heart blinks. iTween's completion callback ScoreMoveEnd
 * sets flow to 9, which sets Restaurant_init_food_on_desk.flow to 17 and destroys this component.
 * Every timed state shares time and resets it to 0 when it advances.
 */
using UnityEngine;
using System.Collections;

public class Restaurant_TeachingRunCircle : MonoBehaviour {

	private int flow = 0;
	private float time;
	private GameObject circle1;
	private GameObject circle2;
	private GameObject score;
	private float score_alpha;
	private float heart_time;
	private bool heart_onoff;
	/// <summary>
	/// Seconds between hiding and reshowing a circle; states 0, 3 and 6 wait a fixed one second
	/// instead.
	/// </summary>
	private float delay_time = 0.3f;

	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;
		heart_time = 0;
		heart_onoff = false;
		circle1 = Game.obj("TeachingCircle1");
		circle2 = Game.obj("TeachingCircle2");
		score = Game.obj("TeachingAddScore");
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			time += Time.deltaTime;
			if(time >= 1){
				time = 0;
				circle1.transform.localPosition = new Vector3(-376,
				                                              -127,
				                                              100);
				flow ++;
			}
			break;
		case 1:
			time += Time.deltaTime;
			if(time >= delay_time){
				time = 0;
				Game.obj_off(circle1);
				flow ++;
			}
			break;
		case 2:
			time += Time.deltaTime;
			if(time >= delay_time){
				time = 0;
				circle1.transform.localPosition = new Vector3(-376,
				                                              -127,
				                                              100);
				flow ++;
			}
			break;

		case 3:
			time += Time.deltaTime;
			if(time >= 1){
				time = 0;
				circle2.transform.localPosition = new Vector3(-236,
				                                              273,
				                                              100);
				flow ++;
			}
			break;
		case 4:
			time += Time.deltaTime;
			if(time >= delay_time){
				time = 0;
				Game.obj_off(circle2);
				flow ++;
			}
			break;
		case 5:
			time += Time.deltaTime;
			if(time >= delay_time){
				time = 0;
				circle2.transform.localPosition = new Vector3(-236,
				                                              273,
				                                              100);
				flow ++;
			}
			break;
		case 6:
			time += Time.deltaTime;
			if(time >= 1){
				time = 0;
				Game.obj_off(circle1);
				Game.obj_off(circle2);
				flow ++;
			}
			break;
		case 7:
			time += Time.deltaTime;
			if(time >= 0.5f){
				time = 0;
				score.transform.localPosition = new Vector3(-368, -282, 100);
				score_alpha = 1;
				v2d.SetAlpha(score, score_alpha);
				Hashtable h_table = new Hashtable();
				h_table.Add("easeType",iTween.EaseType.linear);
				h_table.Add("time",3.0f);
				h_table.Add("delay",0f);
				h_table.Add("loopType",	"none");
				// iTween calls ScoreMoveEnd by name on oncompletetarget (this object) with "end"
				// as its argument; renaming the method would leave state 8 running with nothing to
				// end it.
				h_table.Add("oncomplete", "ScoreMoveEnd");
				h_table.Add("oncompleteparams", "end");	
				h_table.Add("oncompletetarget", gameObject);
				h_table.Add("x",-368);
				h_table.Add("y",120);
				h_table.Add("z",100);
				iTween.MoveTo(score, h_table);
				flow ++;
			}
			break;
		case 8:
			// Loses 0.5 alpha per second, so the score reaches 0 after 2 seconds, before the 3
			// second move ends.
			score_alpha -= Time.deltaTime/2;
			v2d.SetAlpha(score, score_alpha);
			run_heart_add();
			break;

		case 9:
			flow ++;
			Restaurant_init_food_on_desk.flow = 17;
			Destroy(this);
			break;
		}
	}

	/// <summary>
	/// Leaves the heart at index heart_num on "heart02" so the blink stops on a known frame; a
	/// heart_num outside 0 to 2 changes no sprite.
	/// </summary>
	private void ScoreMoveEnd(string f){
		flow = 9;
		Game.obj_off(score);
		switch(Restaurant_heart_flow.heart_num){
		case 0:
			v2d.ChangeSp(Game.obj("heart/01"),"heart02");
			heart_onoff = false;
			break;
		case 1:
			v2d.ChangeSp(Game.obj("heart/02"),"heart02");
			heart_onoff = false;
			break;
		case 2:
			v2d.ChangeSp(Game.obj("heart/03"),"heart02");
			heart_onoff = false;
			break;
		}
		Debug.Log("ScoreMoveEnd");
	}


	/// <summary>
	/// Every 0.3 seconds flips the heart chosen by heart_num between "heart01" and "heart02", with
	/// heart_onoff recording which one was set last.
	/// </summary>
	private void run_heart_add(){
		heart_time += Time.deltaTime;
		if(heart_time > 0.3f){
			heart_time = 0;
			switch(Restaurant_heart_flow.heart_num){
			case 0:
				if(heart_onoff){
					v2d.ChangeSp(Game.obj("heart/01"),"heart02");
					heart_onoff = false;
				}else{
					v2d.ChangeSp(Game.obj("heart/01"),"heart01");
					heart_onoff = true;
				}
				break;
			case 1:
				if(heart_onoff){
					v2d.ChangeSp(Game.obj("heart/02"),"heart02");
					heart_onoff = false;
				}else{
					v2d.ChangeSp(Game.obj("heart/02"),"heart01");
					heart_onoff = true;
				}
				break;
			case 2:
				if(heart_onoff){
					v2d.ChangeSp(Game.obj("heart/03"),"heart02");
					heart_onoff = false;
				}else{
					v2d.ChangeSp(Game.obj("heart/03"),"heart01");
					heart_onoff = true;
				}
				break;
			}
		}
	}
}
