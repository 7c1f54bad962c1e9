/*
 * Shows the miss-contact screen with a sound, then waits for a touch, a click or 10 seconds, and
 * fades to the main menu.
 */
using UnityEngine;

public class searching_BB_2_run_miss_contact : MonoBehaviour
{
	float time;
	int flow;
	void Start ()
	{
		Game.obj("miss contact").transform.position=new Vector3(0,0,1500);
		Game.play_sound("sound/find miss");
		flow=0;
	}
	void Update ()
	{
		switch(flow){
		case 0:
			touch();
			time+=Time.deltaTime;
			// The 10-second limit counts from this component's first Update.
			if(time>10.0f){
				time=00;
				flow=99;
				this.gameObject.AddComponent("FadeOut");
				FadeOut fade_out=(FadeOut)GetComponent("FadeOut");
				fade_out.setScreenNum(Game.get_scenes_id("mainmenu"));
			}
			break;
		case 99:
			// Removal happens one frame after the fade starts, through state 99.
			Destroy(this);
			flow++;
			break;
		}		
	}
	void touch()
	{
		// The first ended touch or mouse click adds the FadeOut and ends this screen, as the timer does.
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Ended) {
				this.gameObject.AddComponent("FadeOut");
				FadeOut fade_out=(FadeOut)GetComponent("FadeOut");
				fade_out.setScreenNum(Game.get_scenes_id("mainmenu"));
				flow=99;
				return;
			}
		}
		if(Input.GetMouseButtonDown(0)){
			this.gameObject.AddComponent("FadeOut");
			FadeOut fade_out=(FadeOut)GetComponent("FadeOut");
			fade_out.setScreenNum(Game.get_scenes_id("mainmenu"));
			flow=99;
		}
	}
}
