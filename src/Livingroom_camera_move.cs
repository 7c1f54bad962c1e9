/*
 * Scrolls the camera and background together along x from 0 to 382 at 100 units per second, about
 * 3.8 s, keeping the background fixed in view, then removes itself.
 */
using UnityEngine;

public class Livingroom_camera_move : MonoBehaviour {

	int flow;
	GameObject vv_camera;
	GameObject background;
	float max_x = 382;
	float now_x;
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
			// Clamping stops an overshoot past 382 on the last frame.
			if( now_x > max_x ) {
				now_x = max_x;
				flow = 99;
			}
			vv_camera.transform.position = new Vector3( now_x, vv_camera.transform.position.y, vv_camera.transform.position.z );
			background.transform.position = new Vector3( now_x, background.transform.position.y, background.transform.position.z );
			break;
		case 1:
			break;
		case 2:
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
			Destroy( this );
			flow++;
			break;
		}
	}
}
