using UnityEngine;

/// <summary>
/// Front-view foot animation. Other scripts drive it through the static flow: 1 plays, 2 shows the
/// resting frame and then returns to 0.
/// </summary>
public class SpringyOutside_mommy_feet : MonoBehaviour {
	public Texture[] photo; //array of images
	public static int flow;
	private int frame_speed = 5; // 圖片切換速度
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:			
			break;			
		case 1: //開始走動畫			
			// Frames are chosen from Time.time at 5 per second and wrap over photo.Length. For
			// example, t=1.3 gives 6.5, and 6.5 % 4 gives frame 2 of 4.
			int index = (int) ((Time.time * frame_speed) % photo.Length); 			
			renderer.material.mainTexture = photo [index]; 						
			break;			
		case 2: //停止走動畫			
			renderer.material.mainTexture = Game.get_sp ("05 springy/mommy/feet/front/L0R0");				
			flow = 0;			
			break;		
		}
	}
}
