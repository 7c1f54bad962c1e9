/*
 * Animates a tree texture in bursts driven by the static flow: a random wait, a weather check,
 * then a five-frame playback written to the renderer's material. Start loads the frames for
 * game_setting.select_type, and Update advances one state per frame, with time and n carried
 * across states. Weather 0, 2 and 8 repeat the playback several times, 1, 3, 4 and 5 play it once,
 * and 6 and 7 skip it.
 */
using UnityEngine;

public class Outside_run_tree : MonoBehaviour 
{	
	/// <summary>
	/// Static, so every instance shares one state; starting at 0 begins in the wait.
	/// </summary>
	public static int flow=0;
	
	float time;
	float next_time;
	
	/// <summary>
	/// Filled as frames 1,2,3,2,1 so each pass ends on the pose it started from.
	/// </summary>
	Texture2D[] photo;
	
	//==動畫速度==
	float animation_time = 0.1f;
	
	int n;
	int run_cnt;
	
    void Start() 
	{
		//==//1-star,2-love,3-music,4-windy,5-springy,6-diamond,7-curls,8-squiggy==
		photo = new Texture2D[5];
		// Integer overload, so the first wait is 5 to 9 whole seconds.
		next_time = UnityEngine.Random.Range(5,10);
		
		// Cases 0–7 choose the asset folder; any other select_type leaves every frame null.
		switch ( game_setting.select_type )
		{
			case 0:		//==1_star==
				photo[0] = Game.get_sp("01 star/outside/GREEN LAND-1-r1");
				photo[1] = Game.get_sp("01 star/outside/GREEN LAND-2-r1");
				photo[2] = Game.get_sp("01 star/outside/GREEN LAND-3-r1");
				photo[3] = Game.get_sp("01 star/outside/GREEN LAND-2-r1");
				photo[4] = Game.get_sp("01 star/outside/GREEN LAND-1-r1");
			break;
			
			case 1:		//==2_love==
				photo[0] = Game.get_sp("02 loves/outside/GREEN LAND-1-r1");
				photo[1] = Game.get_sp("02 loves/outside/GREEN LAND-2-r1");
				photo[2] = Game.get_sp("02 loves/outside/GREEN LAND-3-r1");
				photo[3] = Game.get_sp("02 loves/outside/GREEN LAND-2-r1");
				photo[4] = Game.get_sp("02 loves/outside/GREEN LAND-1-r1");
			break;
			
			case 2:		//==3_muse==
				photo[0] = Game.get_sp("03 muse/outside/green land-1-r1");
				photo[1] = Game.get_sp("03 muse/outside/green land-2-r1");
				photo[2] = Game.get_sp("03 muse/outside/green land-3-r1");
				photo[3] = Game.get_sp("03 muse/outside/green land-2-r1");
				photo[4] = Game.get_sp("03 muse/outside/green land-1-r1");
			break;
			
			case 3:		//==4_windy==
				photo[0] = Game.get_sp("04 windy/outside/green land-1");
				photo[1] = Game.get_sp("04 windy/outside/green land-2");
				photo[2] = Game.get_sp("04 windy/outside/green land-3");
				photo[3] = Game.get_sp("04 windy/outside/green land-2");
				photo[4] = Game.get_sp("04 windy/outside/green land-1");
			break;
			
			case 4:		//==5_springy==
				photo[0] = Game.get_sp("05 springy/outside/green land-1-r1");
				photo[1] = Game.get_sp("05 springy/outside/green land-2-r1");
				photo[2] = Game.get_sp("05 springy/outside/green land-3-r1");
				photo[3] = Game.get_sp("05 springy/outside/green land-2-r1");
				photo[4] = Game.get_sp("05 springy/outside/green land-1-r1");
			break;
			
			case 5:		//==6_diamond==
				photo[0] = Game.get_sp("06 diamond/outside/green land-1-r1");
				photo[1] = Game.get_sp("06 diamond/outside/green land-2-r1");
				photo[2] = Game.get_sp("06 diamond/outside/green land-3-r1");
				photo[3] = Game.get_sp("06 diamond/outside/green land-2-r1");
				photo[4] = Game.get_sp("06 diamond/outside/green land-1-r1");
			break;
			
			case 6:		//==7_curls==
				photo[0] = Game.get_sp("07 curls/outside/green land-1");
				photo[1] = Game.get_sp("07 curls/outside/green land-2");
				photo[2] = Game.get_sp("07 curls/outside/green land-3");
				photo[3] = Game.get_sp("07 curls/outside/green land-2");
				photo[4] = Game.get_sp("07 curls/outside/green land-1");
			break;
			
			case 7:		//==8_squiggy==
				photo[0] = Game.get_sp("08 squiggy/outside/green land-1-r1");
				photo[1] = Game.get_sp("08 squiggy/outside/green land-2-r1");
				photo[2] = Game.get_sp("08 squiggy/outside/green land-3-r1");
				photo[3] = Game.get_sp("08 squiggy/outside/green land-2-r1");
				photo[4] = Game.get_sp("08 squiggy/outside/green land-1-r1");
			break;
		}
	}
	
	
    void Update() 
	{
		switch ( flow )
		{
			case 0://===
				time += Time.deltaTime;
				// On expiry the next wait is re-rolled and run_cnt takes 2, 3 or 4 from
				// Range(2,5); case 2 then plays run_cnt+1 passes.
				if ( time >= next_time )
				{
					time = 0;
					//==next_time==
					next_time = UnityEngine.Random.Range(5,10);
					//==跑走次數跑走次數==
					run_cnt = UnityEngine.Random.Range(2,5);
					
					flow = 1;
				}
			break;
			
			case 1://idel off?? On??
				// A weather value outside 0–8 matches no branch, leaving flow at 1 so this check
				// repeats every frame.
				if ( game_setting.weather == 6 || game_setting.weather == 7 )
				{
					flow = 0;
				}
				else if ( game_setting.weather == 0 ||
						game_setting.weather == 2 ||
						game_setting.weather == 8 )
				{
					flow = 2;
				}
				else if ( game_setting.weather == 1 ||
						game_setting.weather == 3 ||
						game_setting.weather == 4 ||
						game_setting.weather == 5 )
				{
					flow = 3;
				}
				// Playback starts from frame 0; time was already zeroed when the wait ended.
				n=0;
			break;
			
			
			
			//==cloud,day,sunny==
			case 2:
				time += Time.deltaTime;
				// Each frame stays a little over 0.1 s, so one five-frame pass lasts about half a
				// second.
				if ( time > animation_time )
				{
					time = 0;
					
					gameObject.renderer.material.mainTexture = photo[n];
					n++;
					if ( n > 4 )
					{
						n = 0;
						
						// Tracing run_cnt 2: pass one ends with 2→1 and back to case 1, pass two
						// with 1→0, pass three finds 0 and returns to waiting.
						if ( run_cnt != 0 )
						{
							flow = 1;
							run_cnt--;
						}
						else
						{
							flow = 0;
						}
					}
				}
			break;
			
			case 3:
				time += Time.deltaTime;
				if ( time > animation_time )
				{
					time = 0;
					
					gameObject.renderer.material.mainTexture = photo[n];
					n++;
					if ( n > 4 )
					{
						n = 0;
						// Plays once and ignores run_cnt.
						flow = 0;
					}
				}
			break;
			
			
			
			
			// 98 and 99 hold the animation still until flow is set back to 0.
			case 98:
			break;
			
			//==安靜的待機==
			case 99:
				//待機時沒事做
			break;
		}
	}
}
