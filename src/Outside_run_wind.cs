/*
 * Sends this object across the scene at random intervals, except while weather is 6 or 7. A timer
 * waits a whole number of seconds from 5 to 14, since integer Random.Range excludes its max. One
 * two-second linear iTween MoveTo to x -600 then starts, and flow waits at 99 until move_end puts
 * the object back at x 600 and restarts the timer.
 */
using UnityEngine;
using System.Collections;

public class Outside_run_wind : MonoBehaviour
{
	float time;
	float next_time;
	int flow;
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
		if(game_setting.weather==6||game_setting.weather==7){return;}
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=next_time){
				time=0;
				next_time=Random.Range(5,15);
				flow=1;
			}
			break;
		case 1:
			Hashtable data=new Hashtable();
			data.Add("easeType",iTween.EaseType.linear);
			data.Add("time",2.0f);
			data.Add("delay",0.1f);
			data.Add("loopType","none");
			data.Add("oncomplete","move_end");
			data.Add("oncompleteparams","end");
			data.Add("oncompletetarget",this.gameObject);
			
			data.Add("x",-600);
			data.Add("y",0);
			data.Add("z",400);
			
			iTween.MoveTo(this.gameObject,data);
			flow=99;
			break;
		case 99:
			break;
		}
	}

	
	/// <summary>
	/// iTween oncomplete callback. The string is the oncompleteparams value and is not used.
	/// </summary>
	void move_end(string f){
		this.transform.position=new Vector3(600,0,400);
		flow=0;
	}
}
