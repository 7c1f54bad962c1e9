/*
 * Runs the living-room demo's timeline: scrolls the camera and background together from x 0 to 382
 * at 100 units per second, about 3.8 s, waits 2 s, then fades to the Logo01 scene with select_type
 * moved to the next character, wrapping 7 back to 0, and removes itself.
 */
using UnityEngine;

public class Demo_livingroom_scroll_camera : MonoBehaviour {

	int flow;
	GameObject vv_camera;
	GameObject background;
	float max_x = 382;
	float now_x;
	float time;
	void Awake()
	{
		vv_camera = GameObject.Find( "Main Camera" );
		background = GameObject.Find( "background" );
	}
	// Use this for initialization
	void Start () 
	{
		flow = 0;
		now_x = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		switch( flow ) {
		case 0:
			now_x += 100 * Time.deltaTime;
			if( now_x > max_x ) {
				now_x = max_x;
				flow++;
			}
			vv_camera.transform.position = new Vector3( now_x, vv_camera.transform.position.y, vv_camera.transform.position.z );
			background.transform.position = new Vector3( now_x, background.transform.position.y, background.transform.position.z );
			break;
		case 1:
			time += Time.deltaTime;
			if( time >= 2 ) {
				time = 0;
				flow++;
			}
			break;
		case 2:
			// FadeOut is added first so GetComponent can return it and be given the target scene.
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
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		case 6:
			break;
		case 99:
			break;
		}
	}
}
