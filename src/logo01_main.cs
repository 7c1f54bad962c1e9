/*
 * Runs the logo sequence. It reveals the cover objects that logo01_obj prepared one by one with
 * fade-in and heart-scale components. It then waits up to 5 s, or until a tap, and fades to
 * TeachingScreen on first launch or to Mainmenu otherwise.
 */
using UnityEngine;

public class logo01_main : MonoBehaviour {

	int		flow;

	float	time;
	/// <summary>
	/// run_time is the gap for covers 1, 3, 4 and 5, while cover02 uses 0.15 s. Covers appear at
	/// about 0.30, 0.45, 0.75, 1.05 and 1.35 s.
	/// </summary>
	float	run_time = 0.3f;


	void Awake () {

		flow = 0;
		time = 0;
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		switch( flow ){

		case( 0 ):

			time += Time.deltaTime;
			if( time >= run_time ){

				Game.obj_on( logo01_obj.cover01 );

				logo01_obj.cover01.AddComponent("logo01_word_fade_in");

				flow++;
				time = 0;
			}
			
			break;
		
		case( 1 ):

			time += Time.deltaTime;
			if( time >= 0.15f ){
				
				Game.obj_on( logo01_obj.cover02 );

				logo01_obj.cover02.AddComponent("logo01_scale_heart_in");
				logo01_obj.cover02.AddComponent("logo01_word_fade_in");

				flow++;
				time = 0;
			}
			break;
		
		case( 2 ):

			time += Time.deltaTime;
			if( time >= run_time ){
				
				Game.obj_on( logo01_obj.cover03 );

				logo01_obj.cover03.AddComponent("logo01_word_fade_in");

				flow++;
				time = 0;
			}
			break;
		
		case( 3 ):

			time += Time.deltaTime;
			if( time >= run_time ){
				
				Game.obj_on( logo01_obj.cover04 );

				logo01_obj.cover04.AddComponent("logo01_word_fade_in");

				flow++;
				time = 0;
			}
			break;
		
		case( 4 ):

			time += Time.deltaTime;
			if( time >= run_time ){
				
				Game.obj_on( logo01_obj.cover05 );

				logo01_obj.cover05.AddComponent("logo01_word_fade_in");

				flow++;
				time = 0;
			}

			break;
		
		case( 5 ):
			// Case 6 is reached only if flow is set to it. Both 5 and 6 go to the wait.
			flow = 98;
			break;
		
		case( 6 ):
			flow = 98;
			break;
			
			

		case( 98 ):
			
			time += Time.deltaTime;
			if( time >= 5.0f ){
				time = 0;
				flow++;
			}
			
			// Taps are checked only during the 5 s wait, not while covers are appearing.
			touch();
			
			break;
		
		case( 99 ):
			
			// Moving to 100 first ensures the FadeOut is added only once.
			flow++;
			
			gameObject.AddComponent("FadeOut" );
			FadeOut fade_out = (FadeOut) GetComponent("FadeOut" );
			
			if( game_setting.FirstOpenApp ){
				fade_out.setScreenNum( Game.get_scenes_id("TeachingScreen") );
			}
			else{
				fade_out.setScreenNum( Game.get_scenes_id("Mainmenu") );
			}
			
			Destroy( this );
			
			break;

		case( 100 ):
			break;

		};
	}

	/// <summary>
	/// A finger lifting or a left mouse press both end the wait early by jumping to 99.
	/// </summary>
	void touch()
	{
		foreach( Touch touch in Input.touches )
		{
			if ( touch.phase == TouchPhase.Ended) {
				flow = 99;
			}
		}
		
		
		if( Input.GetMouseButtonDown(0) ){

			flow = 99;
		}

	}
	
}
