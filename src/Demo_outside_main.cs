/*
 * Waits 5 seconds, then fades to the Logo01 scene after moving select_type to the next character,
 * wrapping 7 back to 0, and removes this component so the step runs once.
 */
using UnityEngine;

public class Demo_outside_main : MonoBehaviour {

	int flow;
	float time;
	void Start()
	{
		flow = 0;
	}

	void Update () 
	{
		switch( flow ) {
		case 0:
			time += Time.deltaTime;
			if( time >= 5 ) {
				time = 0;
				flow++;
			}
			break;
		case 1:
			this.gameObject.AddComponent( "FadeOut" );
			FadeOut fade_out = (FadeOut)GetComponent( "FadeOut" );
			
			game_setting.select_type++;
			if( game_setting.select_type > 7  ) {
				game_setting.select_type = 0;
			}
			fade_out.setScreenNum( Game.get_scenes_id( "Logo01" ) );
			Destroy( this );
			flow++;
			break;
		case 2:
			break;
		}
	}
}
