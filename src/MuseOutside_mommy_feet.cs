/*
 * While the shared static flow is 1, every instance cycles photo frames from Time.time. Flow 2
 * shows one fixed front texture from Game.get_sp and drops back to idle 0.
 */
using UnityEngine;

public class MuseOutside_mommy_feet : MonoBehaviour
{
	public Texture[] 	photo;
	public static int flow;
	int frame_speed = 5;
	


	// Use this for initialization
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
				// At 5 frames per second with four photos, Time.time 1.3 gives 6.5 % 4 = 2.5, so
				// frame 2.
				int index = (int)(Time.time * frame_speed % photo.Length);
				renderer.material.mainTexture = photo[index];
				break;
				
			case 2:
				renderer.material.mainTexture = Game.get_sp("03 muse/mommy/feet/front/L0R0");
				flow = 0;
				break;
				
		}
	}
}
