/*
 * Ends the outside screen: on its first frame it starts the door opening on the shared door
 * object. After three seconds, enough for the one-second door animation, it fades out to the
 * Livingroom scene and removes itself.
 */
using UnityEngine;

public class CurlsOutside_exit : MonoBehaviour {
	private int flow;
	private float time;
	void Start () {
		flow = 0;
		time = 0;
	}
	
	void Update () {
		switch(flow){
			
		case 0:
			// 播放door
				StarOutside_obj.door.AddComponent("CurlsOutside_door_open");
			flow++;
			break;
			
		case 1:
			// 等動畫撥完 跳下一頁圖片
			time += Time.deltaTime;
			if(time > 3f){
					gameObject.AddComponent("FadeOut");
					FadeOut fo = (FadeOut) GetComponent ("FadeOut");
					fo.setScreenNum(Game.get_scenes_id("Livingroom"));
					flow++;
				Destroy(this);
			}
			break;
		
		case 2:
			break;
	
		case 3:
			break;
			
		case 4:
			break;
		
		case 5:
			break;
		}
	}
}
