using UnityEngine;

/// <summary>
/// Every 10 seconds picks a new weather, but only while no star touch or wind pass is running.
/// </summary>
public class test_random_weather : MonoBehaviour
{
	float time;
	void Awake(){
		
	}
	// Use this for initialization
	void Start (){
	 time=0;
	}
	// Update is called once per frame
	void Update (){
		if(outside_touch_star.flow!=0){return;}
		if(outside_touch_star02.flow!=0){return;}
		if(outside_touch_star03.flow!=0){return;}
		if(Outside_run_wind1.flow!=0){return;}
		
		time+=Time.deltaTime;
		// The timer resets before the later checks, so a blocked change waits a full 10 seconds
		// more.
		if(time>=10){
			time=0;
			if(Outside_run_tree.flow!=0){return;}
			if(outside_touch_star.flow!=0){return;}
			game_setting.weather=Random.Range(0,9); // 0~8 has cloud
			// Restart both background scripts so they take up the new weather.
			Outside_bg02.flow=0;
			Outside_bg03.flow=0;
		}
	}
}
