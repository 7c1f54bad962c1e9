/*
 * Drives the character introduction with a frame-by-frame state machine: the character from
 * Demo_show_BB_obj turns one full circle, pauses, talks in step with its voice clip by attaching
 * and removing the mouth-flapping component, then fades to one of five demo scenes picked at
 * random. time carries each wait and is zeroed whenever a step ends.
 */
using UnityEngine;

public class Demo_show_BB_main : MonoBehaviour {

	int flow;
	float time;
	int yes_cnt;
	float angel = 180;
	void Start()
	{
		flow = 0;
		yes_cnt = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		switch( flow ) {
		case 0:
			// At 70 degrees per second the sweep from 180 to below -180 takes about 5.1 s; the
			// angle then snaps back to 180, which faces the same way as -180.
			angel -= 70*Time.deltaTime;
			Game.set_angel( Demo_show_BB_obj.mon, new Vector3( 0, angel, 0 ) );
			if( angel < -180 ) {
				Game.set_angel( Demo_show_BB_obj.mon, new Vector3( 0, 180, 0 ) );
				Demo_show_BB_obj.mon.animation.Play( "0" );
				Game.stop_anim( Demo_show_BB_obj.mon, "0" );
				flow = 3;
			}
			break;
		case 1:
			Demo_show_BB_obj.mon.animation.Play( "head_yes" );
			flow++;
			break;
		case 2:
			if( Demo_show_BB_obj.mon.animation.isPlaying == false ) {				
				flow = 1;
				yes_cnt++;
				if( yes_cnt > 1 ) {
					yes_cnt = 0;
					flow = 3;
				}
			}
			break;
		case 3:
			time += Time.deltaTime;
			if( time >= 0.25 ) {
				time = 0;
				flow++;
			}
			break;
		case 4:
			Demo_show_BB_obj.mon.AddComponent( "Demo_show_BB_run_mouth" );
			Demo_show_BB_obj.voice.Play();
			flow++;
			break;
		case 5:
			time += Time.deltaTime;
			// Counting from when the voice starts, the mouth moves until 1.905 s, is still until
			// 2.642 s, moves until 4.423 s, is still until 4.986 s, then moves until the clip
			// ends.
			if( time >= 1.905f ) {
				Game.destroy_component( Demo_show_BB_obj.mon, "Demo_show_BB_run_mouth" );
				time = 0;
				flow++;
			}
			break;
		case 6:
			time += Time.deltaTime;
			if( time >= 0.737f ) {
				Demo_show_BB_obj.mon.AddComponent( "Demo_show_BB_run_mouth" );
				time = 0;
				flow++;
			}
			break;
		case 7:
			time += Time.deltaTime;
			if( time >= 1.781f ) {
				Game.destroy_component( Demo_show_BB_obj.mon, "Demo_show_BB_run_mouth" );
				time = 0;
				flow++;
			}
			break;
		case 8:
			time += Time.deltaTime;
			if( time >= 0.563f ) {
				Demo_show_BB_obj.mon.AddComponent( "Demo_show_BB_run_mouth" );
				time = 0;
				flow++;
			}
			break;
		case 9:
			if( Demo_show_BB_obj.voice.isPlaying == false ) {
				Game.destroy_component( Demo_show_BB_obj.mon, "Demo_show_BB_run_mouth" );
				flow = 99;
			}
			break;
		case 99:
			this.gameObject.AddComponent( "FadeOut" );
			FadeOut fade_out = (FadeOut)GetComponent( "FadeOut" );
			// Upper bound is exclusive, so demo_scene is 0..4 and each of the five scenes can be
			// chosen.
			int demo_scene = Random.Range( 0, 5 );
			switch( demo_scene ) {
			case 0:
				fade_out.setScreenNum( Game.get_scenes_id( "Demo_livingroom" ) );
				break;
			case 1:
				fade_out.setScreenNum( Game.get_scenes_id( "Demo_bathroom" ) );
				break;
			case 2:
				fade_out.setScreenNum( Game.get_scenes_id( "Demo_restaruant" ) );
				break;
			case 3:
				fade_out.setScreenNum( Game.get_scenes_id( "Demo_toilet" ) );
				break;
			case 4:
				fade_out.setScreenNum( Game.get_scenes_id( "Demo_outside" ) );
				break;
			}
			// Destroy takes effect at the end of the frame, so resetting flow still runs.
			Destroy( this );
			flow = 0;
			break;
		}
	}
}
