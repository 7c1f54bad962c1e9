/*
 * Scrolls the camera and background back from x 382 to 0 at 100 units per second, about 3.8 s, the
 * reverse of Livingroom_camera_move, then removes this component.
 */
using UnityEngine;

public class Livingroom_camera_move_left : MonoBehaviour {
	
	int flow;
	GameObject vv_camera;
	GameObject background;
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
		now_x = 382;
	}
	
	// Update is called once per frame
	void Update () 
	{
		switch( flow ) {
		case 0:
			now_x -= 100 * Time.deltaTime;
			if( now_x <= 0 ) {
				now_x = 0;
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
			// Destroy takes effect after this frame's Update, so flow still advances to 100, which
			// no case handles.
			Destroy( this );
			flow++;
			break;
		}
	}
}
