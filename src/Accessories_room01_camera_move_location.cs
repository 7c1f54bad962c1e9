/*
 * Slides Main Camera along x from 0 to 382 at 100 units per second, keeping y and z, then removes
 * itself.
 */
using UnityEngine;

public class Accessories_room01_camera_move_location : MonoBehaviour
{
	private int flow;

	private GameObject vv_camera;

	private float now_x;

	private float max_x = 382f;

	private void Awake()
	{
		this.vv_camera = GameObject.Find("Main Camera");
	}

	private void Start()
	{
		this.flow = 0;
		this.now_x = 0f;
	}

	private void Update()
	{
		switch (this.flow)
		{
		case 0:
			// Example: 382 / 100 gives about 3.8 seconds; the final frame clamps now_x to exactly
			// 382.
			this.now_x += 100f * Time.deltaTime;
			if (this.now_x > this.max_x)
			{
				this.now_x = this.max_x;
				this.vv_camera.transform.position = new Vector3(this.now_x, this.vv_camera.transform.position.y, this.vv_camera.transform.position.z);
				this.flow = 99;
			}
			this.vv_camera.transform.position = new Vector3(this.now_x, this.vv_camera.transform.position.y, this.vv_camera.transform.position.z);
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
			Object.Destroy(this);
			// flow becomes 100, which matches no case, so nothing runs again before Destroy takes
			// effect at the end of the frame.
			this.flow++;
			break;
		}
	}
}
