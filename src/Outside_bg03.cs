/*
 * Picks a background sprite from a table whose row is game_setting.select_type and whose column is
 * game_setting.weather, on Awake and whenever the static flow is set to 0.
 */
using UnityEngine;

public class Outside_bg03 : MonoBehaviour 
{
	public static int flow;
	//==select_type原本編號，不用再配位置了== = =
	//2_loves,6_diamond,7_curls
	string[,] bg03_name = new string[,]{
			{"bg pink","bg pink","bg pink","bg pink","bg pink","bg pink",	"bg pink winter","bg pink winter","bg pink"},
			{"bg blue","bg blue","bg blue","bg blue","bg blue","bg blue",	"bg blue winter","bg blue winter","bg blue"},
			{"bg white","bg white","bg white","bg white","bg white","bg white",		"bg white winter","bg white winter","bg white"},
	};
	
	void Awake()
	{
		init_bg03();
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
				init_bg03();
				
				flow = 99;
			break;
			
			//==安靜的待機==
			case 99:
				//待機時沒事做
			break;
		}
	}
	
	/// <summary>
	/// select_type must be 0–2 and weather 0–8 or the lookup throws IndexOutOfRangeException;
	/// default select_type 2 with weather 6 gives "bg white winter".
	/// </summary>
	void init_bg03()
	{
		//==weather==
		v2d.ChangeSp(gameObject,bg03_name[game_setting.select_type,game_setting.weather]);
	}
}
