/*
 * Pans the main camera and the background together along x from 0 to 353 at 100 units per second,
 * which takes about 3.5 seconds. It then pushes the background to z 500 and removes itself.
 */
using UnityEngine;

public class Bedroom_move_camera : MonoBehaviour
{
	GameObject vv_camera;
	GameObject background;

	float now_x;
	float max_x = 353;
	int flow;

    void Awake()
    {
        vv_camera = GameObject.Find("Main Camera");
		background = GameObject.Find("background");
    }
    void Start()
    {
		flow = 0;
		now_x = 0;
    }
    void Update()
    {
		switch(flow)
		{
		case 0:
			now_x += 100 * Time.deltaTime;
			// Clamps any overshoot: at 350 with a 0.05 s frame the step gives 355, which becomes
			// 353.
			if(now_x > max_x)
			{
				now_x = max_x;
				flow += 1;
			}
			vv_camera.transform.position = new Vector3(now_x,vv_camera.transform.position.y,vv_camera.transform.position.z);
			background.transform.position = new Vector3(now_x,background.transform.position.y,background.transform.position.z);
			break;
		case 1:
			background.transform.localPosition = new Vector3(background.transform.position.x,background.transform.position.y,500);
			Destroy(this);
			flow += 1;
			break;
		case 99:
			break;
		}
    }
}
