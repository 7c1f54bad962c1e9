/*
 * Pans the main camera and the background together from x = 0 to max_x (-334) at 100 units per
 * second, which takes about 3.3 seconds. Only x changes, and the component then removes itself.
 */
using UnityEngine;

public class Restaurant_camera_move : MonoBehaviour {

	private int flow = 0;
	
	private GameObject vv_camera; 
	private GameObject background; 
	private float now_x;
	private float max_x = -334;

	void Awake(){
		vv_camera = GameObject.Find("Main Camera");
		background = GameObject.Find("background");
	}

	// Use this for initialization
	void Start () {
		flow = 0;
		now_x = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			now_x -= 100 * Time.deltaTime;

			// Clamping before the position write stops the last frame overshooting max_x; flow 99
			// destroys the component on the next frame.
			if(now_x <= max_x){
				now_x = max_x;
				flow = 99;
			}
			vv_camera.transform.position = new Vector3(now_x,
			                                           vv_camera.transform.position.y,
			                                           vv_camera.transform.position.z);
			background.transform.position = new Vector3(now_x,
			                                            background.transform.position.y,
			                                            background.transform.position.z);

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
			Destroy(this);
			flow ++;
			break;
		}
	}
}
