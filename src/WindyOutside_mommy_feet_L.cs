using UnityEngine;

/// <summary>
/// Side-view foot animation, with the same flow protocol as the front feet. It rests on photo[0]
/// instead of a loaded sprite.
/// </summary>
public class WindyOutside_mommy_feet_L : MonoBehaviour {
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
			// Frames advance 5 per second from Time.time and wrap over photo.Length, so every foot
			// script stays on the same beat.
			int index = (int) ((Time.time * frame_speed) % photo.Length); 			
			renderer.material.mainTexture = photo [index]; 						
			break;			
		case 2: //停止走動畫			
			renderer.material.mainTexture = photo [0];
			flow = 0;			
			break;		
		}
	}
}
