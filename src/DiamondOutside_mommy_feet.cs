/*
 * Animates mommy's front feet from the photo array while the static flow is 1. Case 2 restores the
 * standing texture and returns to 0; cases 98 and 99 idle.
 */
using UnityEngine;

public class DiamondOutside_mommy_feet : MonoBehaviour {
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
				// 播放動畫
				int index = (int)(Time.time * frame_speed % photo.Length);
				renderer.material.mainTexture = photo[index];
			break;
			
			case 2:
				// 換手
				renderer.material.mainTexture = Game.get_sp("06 diamond/mommy/feet/front/L0R0");
				flow = 0;
			break;
			
			case 98:
			break;
			
			case 99:
			break;
		}
	}
}
