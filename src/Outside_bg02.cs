/*
 * Sets this object's sprite from game_setting.weather when it wakes, and again whenever other code
 * sets the static flow to 0, after which Update idles at 99.
 */
using UnityEngine;

public class Outside_bg02 : MonoBehaviour 
{
	public static int flow;
	
	string[] bg02_name = new string[]{
			"CLOUD WITH SUN-L",
			"CLOUD-L",
			"day",
			"NIGHT",
			"NIGHT WITH MOON-L",
			"rainny",
			"SNOWY WITH SUN-L",
			"SNOWY-L",
			"SUNNY-L",
	};
	
	void Awake()
	{
		init_bg02();
	}
	
    void Start() 
	{
		flow = 99;
	}
	
    void Update() 
	{
		switch ( flow )
		{
			case 0://===
				init_bg02();
				
				flow = 99;
			break;
			
			//==安靜的待機==
			case 99:
				//待機時沒事做
			break;
		}
	}
	
	/// <summary>
	/// weather must be 0–8 to index bg02_name; for entries 3 and 4 each star starts on its own
	/// roll, since Random.Range(0,3) yields 0, 1 or 2 and anything but 0 (2 in 3) sets its flow.
	/// </summary>
	void init_bg02()
	{
		//==weather==
		v2d.ChangeSp(gameObject,bg02_name[game_setting.weather]);
		
		if ( game_setting.weather == 3 || game_setting.weather == 4 )
		{
			int star_roll = UnityEngine.Random.Range(0,3);
			if ( star_roll != 0 )
			{
				outside_touch_star.flow = 1;
			}
			star_roll = UnityEngine.Random.Range(0,3);
			if ( star_roll != 0 )
			{
				outside_touch_star02.flow = 1;
			}
			star_roll = UnityEngine.Random.Range(0,3);
			if ( star_roll != 0 )
			{
				outside_touch_star03.flow = 1;
			}
		}
	}
}
