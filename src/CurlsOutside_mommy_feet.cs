/*
 * Animates mommy's front feet while the shared static flow is 1. Case 2 restores the standing
 * texture once and returns to idle.
 */
using UnityEngine;

public class CurlsOutside_mommy_feet : MonoBehaviour {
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
				renderer.material.mainTexture = Game.get_sp("07 curls/mommy/feet/front/L0R0");
				flow = 0;
			break;
		}
	}
}
