/*
 * Slides the Main Camera and the background together along x from 0 to 444 at 100 units per
 * second, about 4.4 s, then removes itself.
 */
using UnityEngine;

public class Toilet_move_camera : MonoBehaviour {

	private GameObject vv_camera;
	
	private GameObject background;
	
	private float now_x;
	 
	private int flow;
	
	private float max_x = 444f;
	
	void Awake ()
	{
		vv_camera = GameObject.Find ("Main Camera");
		
		background = GameObject.Find ("background");
	}
	
	void Start ()
	{
		flow = 0;
		// now_x starts at 0 rather than at the camera's current x, so the first frame puts both
		// objects near x 0.
		now_x = 0;		
	}
	
	void Update ()
	{
		switch (flow) {
			case 0:

				now_x += 100.0f*Time.deltaTime;
				
				if(now_x > max_x){
					now_x = max_x;	
					flow ++;
				}
			
				vv_camera.transform.position = new Vector3(now_x , vv_camera.transform.position.y , vv_camera.transform.position.z);

				background.transform.position = new Vector3(now_x , background.transform.position.y , background.transform.position.z);

				break;
				
			case 1:
				
				Destroy(this);
				
				flow ++;
				
				break;
			case 99:
				break;
		}
	}
}
