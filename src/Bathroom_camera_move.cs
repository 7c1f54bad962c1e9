/*
 * Pans Main Camera and background together along x from 0 to 444 at 100 units per second, which
 * takes about 4.4 s. It then waits 1 s, sets Bathroom_main.flow back to Bathroom_main.record_flow
 * and removes itself.
 */
using UnityEngine;

public class Bathroom_camera_move : MonoBehaviour {
	int flow;
	GameObject vv_camera;
	GameObject background;
	
	float now_x, time;
	float max_x = 4.44f * 100;
	
	void Awake () {
		vv_camera = GameObject.Find("Main Camera");
		background = GameObject.Find("background");
	}
	
	void Start () {
		flow = 0;
		now_x = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			// Both objects' x is overwritten from now_x, so the pan starts at 0 whatever x they
			// had. On the last step x is clamped to exactly 444.
			now_x = now_x + 100 * Time.deltaTime;
			if(now_x > max_x){
				now_x = max_x;
				flow ++;
			}
			
			vv_camera.transform.position = new Vector3(now_x, vv_camera.transform.position.y, vv_camera.transform.position.z);
			background.transform.position = new Vector3(now_x, background.transform.position.y, background.transform.position.z);
			break;
		case 1:
			time = time + Time.deltaTime;
			if(time >= 1f){
				time = 0;
				flow ++;
			}
			break;
		
		
		case 2:
			// The return to Bathroom_main's saved step happens only after the pan and the 1 s
			// pause have both finished.
			Bathroom_main.flow = Bathroom_main.record_flow;
			Destroy(this);
			flow ++;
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
