/*
 * Scrolls the main camera and the background together to the left, pauses, then fades to the
 * Logo01 scene with the next character selected. Update steps through flow: 0 scrolls, 1 waits 2
 * s, and 2 starts the fade.
 */
using UnityEngine;

public class Demo_restaurant_scroll_camera : MonoBehaviour
{
	GameObject vv_camera;
	GameObject background;
	int flow = 0;

	float now_x;
	float max_x = -443f;
	float time = 0;
	// Use this for initialization
	void Awake ()
	{
		vv_camera = GameObject.Find ("Main Camera");
		background = GameObject.Find ("background");
	}
	
	void Start ()
	{
		flow = 0;
		now_x = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch (flow) {
		case 0:
			// At 100 units per second from 0, -443 is reached after about 4.4 s, and the clamp
			// below stops the scroll at exactly -443.
			now_x -= 100 * Time.deltaTime;
			if (now_x < max_x) {
				now_x = max_x;
				flow++;
			}

			vv_camera.transform.position = new Vector3 (now_x, vv_camera.transform.position.y, vv_camera.transform.position.z);
			background.transform.position = new Vector3 (now_x, background.transform.position.y, background.transform.position.z);
			break;	
		case 1:
			time += Time.deltaTime;
			if (time >= 2f) {
				time = 0;
				flow++;
			}		
			break;
		case 2:
				this.gameObject.AddComponent("FadeOut");
				FadeOut fade=(FadeOut)gameObject.GetComponent("FadeOut");	
				game_setting.select_type++;
				if(game_setting.select_type>7){
					game_setting.select_type=0;
				}
				fade.setScreenNum(Game.get_scenes_id("Logo01"));
				// Destroy waits until the end of the frame, so flow++ still runs; after that,
				// Update is not called again.
				Object.Destroy(this);	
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
