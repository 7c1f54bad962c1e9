using UnityEngine;

/// <summary>
/// Added when the pet reaches home. It opens the door once, waits more than 3 seconds, then starts
/// a fade to the living room and removes itself.
/// </summary>
public class SpringyOutside_exit : MonoBehaviour {
	
	private int flow;
	private float time;
	
	
	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0: //門開
			// Runs only once, because flow moves on right away. Adding the component again would
			// play the door a second time.
			StarOutside_obj.door.AddComponent("SpringyOutside_door_open");
			SpringyOutside_main.door_open_status = true;
			flow++;
			break;
			
		case 1: //等三秒
			time += Time.deltaTime;
			if( time > 3f)
			{
				//go exit game
				gameObject.AddComponent("FadeOut");
				FadeOut fo  = (FadeOut)GetComponent("FadeOut");
				int scene_num = Game.get_scenes_id("Livingroom");//指名要換到的頁面
				fo.setScreenNum(scene_num);
				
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
