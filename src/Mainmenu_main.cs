/*
 * Runs the main menu's input handling. Each frame it reads the name of the touched object from
 * Game.touch and acts on it. Touching the blue bear, pink bear or dog sets select_type to 1, 0 or
 * 2, stops that character's idle animation, places and starts the sparkle, adds
 * Mainmenu_screen_rotate, stops the background music, plays the button sound and removes this
 * component. After 15 s of running, it fades to "TeachingScreen" instead.
 */
using UnityEngine;
using System.Collections;

public class Mainmenu_main : MonoBehaviour {

    /// <summary>
    /// These flags are static so that other components can set delay_flag or read touch_flag.
    /// </summary>
    public static bool		touch_flag	= false;
	bool			exit_flag;
    public static bool      delay_flag;

    private float NoneTouchTime;

	// Use this for initialization
	void Start () {

        Game.obj("tip").AddComponent("Mainmenu_tip_script");

        delay_flag      = false;
        touch_flag      = true;

        NoneTouchTime = 0;
	}
	
	// Update is called once per frame
	void Update () {

        // When delay_flag is set, this frame skips both the idle timer and touch handling.
        // touch_flag ends the frame true again.
        if (delay_flag)
        {
            touch_flag = false;
            StartCoroutine(Mainmenu_main_delay(1.0f));
            delay_flag = false;
            touch_flag = true;
            return;
        }

        // The timer starts at 0 in Start. No touch in this class resets it.
        NoneTouchTime += Time.deltaTime;

        //15초간 아무런 터치를 하지 않으면 화면 종료
        if (NoneTouchTime > 15.0f)
        {
            NoneTouchTime = 0;
            // exit_flag stops touch handling in this same frame, since Destroy(this) only takes
            // effect later.
            exit_flag = true;
            gameObject.AddComponent("FadeOut");
            FadeOut fade_out = (FadeOut)GetComponent("FadeOut");
            fade_out.setScreenNum(Game.get_scenes_id("TeachingScreen"));
            Destroy(this);
        }

		if( exit_flag ) return;

        touch();
	}

    void touch()
    {
		if( !touch_flag ) return;

		// An empty name means nothing was touched this frame.
		string name = Game.touch;

		if( name != string.Empty )
		{
			check_touch( name );
		}
	}

	//------------------------------------------

	void check_touch( string name ){

		if( name == "web icon" )
		{
			Seltavik.goto_talretra_web();
			return;
		}

		if( name == "touch blue" )
		{
            // Setting 99 tells Mainmenu_tip_script to end its tip sequence.
            Mainmenu_tip_script.flow = 99;

			// Livingroom scripts read this value: 1 is the blue set, 0 the pink set and 2 the dog.
			game_setting.select_type = 1;

			// Removing Mainmenu_bear_action stops it from restarting random animations once "none"
			// is played.
			Game.destroy_component( Game.obj("BearBlue"), "Mainmenu_bear_action" );
			Game.obj("BearBlue").animation.Play("none");

			Game.obj("sparkle").transform.localPosition = new Vector3( 200, -126, 200 );
			Game.obj("sparkle").AddComponent("Mainmenu_run_sparkle");

			// Clearing the static flag blocks further touches until Start sets it again.
			touch_flag = false;
			gameObject.AddComponent("Mainmenu_screen_rotate" );

			// sound_bg is filled by Mainmenu_audio_bg.Start. This line depends on that component
			// having run earlier.
			Mainmenu_audio_bg.sound_bg.Stop();

            GameObject.Find("sound/button_sound").audio.Play(); 

			Destroy( this );
			return;
		}

		if( name == "touch pink" )
		{
            Mainmenu_tip_script.flow = 99;

			game_setting.select_type = 0;

			Game.destroy_component( Game.obj("BearPink"), "Mainmenu_bear_action" );
			Game.obj("BearPink").animation.Play("none");

			Game.obj("sparkle").transform.localPosition = new Vector3( -152, -120, 200 );
			Game.obj("sparkle").AddComponent("Mainmenu_run_sparkle");
			
			touch_flag = false;
			gameObject.AddComponent("Mainmenu_screen_rotate" );

			Mainmenu_audio_bg.sound_bg.Stop();
			
            GameObject.Find("sound/button_sound").audio.Play(); 

            
			Destroy( this );
			return;
		}

        if (name == "touch dog")
        {
            Mainmenu_tip_script.flow = 99;

            game_setting.select_type = 2;

            Game.destroy_component(Game.obj("gray_dog"), "Mainmenu_bear_action");
            Game.obj("gray_dog").animation.Play("none");

			Game.obj("sparkle").transform.localPosition = new Vector3( 20, -132, 200 );
			Game.obj("sparkle").AddComponent("Mainmenu_run_sparkle");
			
            touch_flag = false;
            gameObject.AddComponent("Mainmenu_screen_rotate");

            Mainmenu_audio_bg.sound_bg.Stop();

            GameObject.Find("sound/button_sound").audio.Play();


            Destroy(this);
            return;
        }


	}
    /// <summary>
    /// Only waits the given seconds and returns. Nothing in this class waits on its completion.
    /// </summary>
    IEnumerator Mainmenu_main_delay(float sec)
    {
        yield return new WaitForSeconds(sec);
    }
}
