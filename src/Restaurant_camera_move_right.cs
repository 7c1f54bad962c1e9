/*
 * Pans the main camera and the background together from x = -334 back to 0 at 100 units per
 * second, the reverse of Restaurant_camera_move. It keeps y and z, then removes itself.
 */
using UnityEngine;

public class Restaurant_camera_move_right : MonoBehaviour {
	
	private int flow = 0;
	
	private GameObject vv_camera; 
	private GameObject background; 
	private float now_x;
	
	void Awake(){
		vv_camera = GameObject.Find("Main Camera");
		background = GameObject.Find("background");
	}
	
	// Use this for initialization
	void Start () {
		flow = 0;
		now_x = -334;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			now_x += 100 * Time.deltaTime;
			
			// Clamped to 0 before the write, so the final frame lands exactly on 0; flow 99
			// destroys the component on the following frame.
			if(now_x >= 0){
				now_x = 0;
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
