/*
 * Sets up the character introduction in Start: one character object and its matching voice
 * AudioSource are chosen from game_setting.select_type, the other character objects are hidden,
 * and the character is placed at (0, -136, 1000) and starts a walk animation. It then prepares the
 * stand mouth through run_mouth and closes it.
 */
using UnityEngine;

/// <summary>
/// Shows the chosen character with its voice clip; mon and voice are static so Demo_show_BB_main
/// can drive them.
/// </summary>
public class Demo_show_BB_obj : MonoBehaviour {
	/// <summary>
	/// Static, so its initializer runs once per program; if select_type is outside 0..7 the switch
	/// assigns nothing and the positioning step uses whatever an earlier run left here, or fails on
	/// null.
	/// </summary>
	public static GameObject mon = null;
	/// <summary>
	/// The AudioSource on the chosen sound object; Demo_show_BB_main starts it and watches
	/// isPlaying to end the talking.
	/// </summary>
	public static AudioSource voice;

	// Use this for initialization
	void Start () 
	{
		// Index to character and sound: 0..7 use "01_mon".."08_mon" with "sound/m1".."m8".
		switch( game_setting.select_type ) {
		// Each case reads a fixed character name and sound path; the character is looked up while
		// it is still active, since GameObject.Find ignores inactive objects.
		case 0:
			mon = GameObject.Find( "01_mon" );
			// A name with a slash is matched as a path in the hierarchy; .audio returns that
			// object's AudioSource component, or null if it has none.
			voice = GameObject.Find( "sound/m1" ).audio;
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 1:
			mon = GameObject.Find( "02_mon" );
			voice = GameObject.Find( "sound/m2" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 2:
			mon = GameObject.Find( "03_mon" );
			voice = GameObject.Find( "sound/m3" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 3:
			mon = GameObject.Find( "04_mon" );
			voice = GameObject.Find( "sound/m4" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 4:
			mon = GameObject.Find( "05_mon" );
			voice = GameObject.Find( "sound/m5" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 5:
			mon = GameObject.Find( "06_mon" );
			voice = GameObject.Find( "sound/m6" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 6:
			mon = GameObject.Find( "07_mon" );
			voice = GameObject.Find( "sound/m7" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 7:
			mon = GameObject.Find( "08_mon" );
			voice = GameObject.Find( "sound/m8" ).audio;
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			break;
		}


		// Runs after the switch for every case, so all characters start from the same spot.
		mon.transform.position = new Vector3( 0, -136, 1000 );
		// The int overload of Random.Range excludes its upper bound, so this yields 0 or 1, each
		// with equal chance.
		int walk_anim = Random.Range( 0, 2 );
		if( walk_anim == 0 ) {
			mon.animation.Play( "walk" );
		}
		else if( walk_anim == 1 ) {
			mon.animation.Play( "walk+head_yes" );
		}
		else if( walk_anim == 2 ) {
			mon.animation.Play( "walk+head_no" );
		}
		
		// Mouth objects must be set up before choosing the closed mouth; type 5 has none in
		// run_mouth, so its mouth is left as it is.
		run_mouth.init_stand_mouth_objs();
		if( game_setting.select_type != 5 ) run_mouth.change_stand_mouth( 0 );
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
