/*
 * Runs the falling number-ball game in the living room: every 10 s it drops two or three number
 * icons from random x positions, and tapping or clicking one sets game_setting.seltavik_dec from
 * its number and adds a Seltavik_send_2times component. An icon counts as free while its y is 800
 * or more, where all_icon_disable and the tween's completion callback park it.
 */
using UnityEngine;
using System.Collections;

public class Livingroom_ball_falling_touch : MonoBehaviour {

	/// <summary>
	/// Public and static so other code can set it; the value 99 clears the icons and removes this
	/// component.
	/// </summary>
	public static int flow = 0;
	float time;
	float next_time;
	GameObject[] icon;
	int ball_num;
	// Use this for initialization
	void Start () 
	{
		flow = 0;
		
		// Index 0 holds n_01 up to index 15 holding n_16; all must be active when Start runs, or
		// Find returns null and all_icon_disable throws.
		icon = new GameObject[16];
		icon[0] = GameObject.Find( "num icon/n_01" );
		icon[1] = GameObject.Find( "num icon/n_02" );
		icon[2] = GameObject.Find( "num icon/n_03" );
		icon[3] = GameObject.Find( "num icon/n_04" );
		icon[4] = GameObject.Find( "num icon/n_05" );
		icon[5] = GameObject.Find( "num icon/n_06" );
		icon[6] = GameObject.Find( "num icon/n_07" );
		icon[7] = GameObject.Find( "num icon/n_08" );
		icon[8] = GameObject.Find( "num icon/n_09" );
		icon[9] = GameObject.Find( "num icon/n_10" );
		icon[10] = GameObject.Find( "num icon/n_11" );
		icon[11] = GameObject.Find( "num icon/n_12" );
		icon[12] = GameObject.Find( "num icon/n_13" );
		icon[13] = GameObject.Find( "num icon/n_14" );
		icon[14] = GameObject.Find( "num icon/n_15" );
		icon[15] = GameObject.Find( "num icon/n_16" );
		
		all_icon_disable();
	}
	
	// Update is called once per frame
	void Update () 
	{
		touch();
		switch( flow ) {
		case 0:
			time += Time.deltaTime;		
			if( time >= 10 ) {
				time = 0;
				flow++;
				// Both calls use the int overload, whose upper bound is excluded: the gap between
				// drops is 1 or 2 s and a round drops 2 or 3 balls.
				next_time = Random.Range( 1, 3 );
				ball_num = Random.Range( 2, 4 );
			}
			break;
		case 1:
			time += Time.deltaTime;
			if( time >= next_time ) {
				time = 0;
				next_time = Random.Range( 1, 3 );
				add_sing_ball();
				ball_num--;
				if( ball_num == 0 ) {
					flow = 0;				
				}
			}
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		case 99:
			// Parking the icons sets flow to 0, so 100 is set afterwards; no case handles 100.
			all_icon_disable();
			flow = 100;
			Destroy(this);
			break;
		}
	}
	
	void touch()
	{
		// Touches in any phase zero Livingroom_check_boring.time, but only a lifted finger selects
		// an icon.
		foreach( Touch touch in Input.touches ) {
			Livingroom_check_boring.time = 0;
			if( touch.phase == TouchPhase.Ended )
			{
				Ray ray = Camera.main.ScreenPointToRay( touch.position );
				RaycastHit hit;
					
				if ( Physics.Raycast( ray, out hit ) ) { 
					check_touch( hit.collider.name);
				}
			}
		}
		if(Input.GetMouseButtonUp(0))
		{
			Livingroom_check_boring.time = 0;
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			
			if( Physics.Raycast( ray, out hit) ) {
				check_touch(hit.collider.name);
			}
		}
	}
	
	void check_touch( string name )
	{
		// Icon n_k sets seltavik_dec to 24 + k, e.g. n_05 gives 29; a name matching no branch does
		// nothing.
		if( name == "n_01" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 25;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_02" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 26;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_03" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 27;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_04" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 28;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_05" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 29;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_06" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 30;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_07" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 31;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_08" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 32;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_09" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 33;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_10" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 34;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_11" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 35;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_12" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 36;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_13" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 37;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_14" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 38;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
		else if( name == "n_15" ) {
			all_icon_disable();
			game_setting.seltavik_dec = 39;
			this.gameObject.AddComponent( "Seltavik_send_2times" );
		}
	}
	
	void add_sing_ball()
	{
		int ball = 0;
		int drop_x;
		while( true ) {
			// Range(0, 15) picks among n_01 to n_15, so n_16 never falls. A round launches at most
			// three balls and each lands in 6 s, inside the 10 s wait before the next round, so a
			// parked icon is there to find.
			ball = Random.Range( 0, 15 );
			if( this.icon[ball].transform.position.y >= 800 ) {
				break;
			}
		}
		drop_x = Random.Range( 146, 613 );
		this.icon[ball].transform.position = new Vector3( drop_x, 570, 300 );
		
		Hashtable args = new Hashtable();
		args.Add( "easeType", iTween.EaseType.linear );
		args.Add( "time", 6 );
		args.Add( "delay", 0.0f );
		args.Add( "loopType", "none" );
		// When the 6 s linear move to y -160 ends, iTween calls Livingroom_ball_move_end on this
		// object with the icon index, which parks the icon so it can be picked again.
		args.Add( "oncomplete", "Livingroom_ball_move_end" );
		args.Add( "oncompleteparams", ball );
		args.Add( "oncompletetarget", this.gameObject );
		args.Add( "x", drop_x );
		args.Add( "y", -160 );
		args.Add( "z", 300 );
		iTween.MoveTo( this.icon[ball], args );
	}
		
	void Livingroom_ball_move_end( int index )
	{
		this.icon[index].transform.position = new Vector3( 0, 800, 300 );
	}
	
	void all_icon_disable()
	{
		// Stops every running iTween tween in the scene, so no completion callback fires for the
		// balls being parked.
		iTween.Stop();
		for( int i = 0; i<16; i++ ) {
			this.icon[i].transform.position = new Vector3( 0, 800, 300 );
		}
		time = 0;
		flow = 0;
	}
}
