/*
 * Each frame moves the main camera and the background along x toward Bedroom_obj.mon's x, at 100
 * units per second.
 */
using UnityEngine;

public class Bedroom_move_camera_with_BB : MonoBehaviour
{
	GameObject vv_camera;
	GameObject background;

	float dis;
	float add_dis;

    void Start()
    {
        vv_camera = GameObject.Find("Main Camera");
		background = GameObject.Find("background");
    }
    void Update()
    {
		dis = Bedroom_obj.mon.transform.position.x - vv_camera.transform.position.x;
		add_dis = 100 * Time.deltaTime;

		// Nothing moves while the gap is no larger than one step, so the camera settles within one
		// step of the target instead of jittering past it. At 0.02 s per frame the step is 2, so a
		// gap of 1.5 is left as it is.
		if(dis > 0)
		{
			if(dis > add_dis)
			{
				vv_camera.transform.position = new Vector3(vv_camera.transform.position.x + add_dis,vv_camera.transform.position.y,vv_camera.transform.position.z);
				background.transform.position = new Vector3(vv_camera.transform.position.x + add_dis,background.transform.position.y,background.transform.position.z);
			}
		}
		else if(dis < 0)
		{
			if(dis < -add_dis)
			{
				vv_camera.transform.position = new Vector3(vv_camera.transform.position.x - add_dis,vv_camera.transform.position.y,vv_camera.transform.position.z);
				background.transform.position = new Vector3(vv_camera.transform.position.x - add_dis,background.transform.position.y,background.transform.position.z);
			}
		}
    }
}
