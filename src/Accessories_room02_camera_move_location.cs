/*
 * Slides the main camera along x from 0 to 382 at 100 units per second, then removes itself.
 */
using UnityEngine;

public class Accessories_room02_camera_move_location : MonoBehaviour
{
	private int flow;
	private GameObject vv_camera;
	
	private float now_x;
	private float max_x = 382f;

	void Awake()
	{
		vv_camera = GameObject.Find ("Main Camera");
	}
	
	void Start ()
	{
		flow = 0;
		now_x = 0;
	}

	void Update ()
	{
		switch(flow)
		{
			case 0 :
				// Example: at 50 fps each frame adds 2, so x reaches 382 after about 3.8 seconds.
				now_x += 100 * Time.deltaTime;
				
				if(now_x > max_x)
				{
					// Clamped so the last step never goes past max_x.
					now_x = max_x;
					vv_camera.transform.position = new Vector3(now_x, vv_camera.transform.position.y, vv_camera.transform.position.z);
					flow = 99;
				}
				
				vv_camera.transform.position = new Vector3(now_x, vv_camera.transform.position.y, vv_camera.transform.position.z);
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
				// Case 99 runs one frame after the clamp; the increment moves flow past this case
				// while Unity removes the component at the end of the frame.
				Destroy(this);
				flow++;
				break;
			
			default:
				break;
		}
	}
}
