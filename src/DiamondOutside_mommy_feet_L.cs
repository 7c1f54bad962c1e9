/*
 * Animates mommy's side feet while the static flow is 1. Case 2 sets photo[0] once and returns to
 * idle.
 */
using UnityEngine;

public class DiamondOutside_mommy_feet_L : MonoBehaviour {
	public Texture[] photo;
	public static int flow;
	private int frame_speed = 5;
	void Start () {
	}
	void Update () {
		switch(flow){
			case 0:
			break;
			
			case 1:
				// This shows five frames per second; with 6 photos at Time.time 1.4, 7 % 6 = 1
				// picks frame 1.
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
