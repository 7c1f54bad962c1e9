/*
 * While the shared static flow is 1, cycles photo frames at five per second from Time.time. Flow 2
 * shows photo[0] once and drops back to idle 0.
 */
using UnityEngine;

public class MuseOutside_mommy_feet_L : MonoBehaviour
{
	public Texture[] 	photo;
	public static int flow;
	int frame_speed = 5;
	

	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
		switch(flow)
		{
			case 0:
				break;
			case 1:
				int index = (int)(Time.time * frame_speed % photo.Length);
				renderer.material.mainTexture = photo[index];
				break;
				
			case 2:
				renderer.material.mainTexture = photo[0];
				flow = 0;
				break;
				
		}
	}
	
}
