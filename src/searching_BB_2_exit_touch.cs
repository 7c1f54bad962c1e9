/*
 * Shows an exit button while searching and fades to the main menu on the matching touch. Its
 * static flow stays idle at 99 until run_searching sets it to 0 to show the button, or to 2 to
 * move it away and remove it.
 */
using UnityEngine;

public class searching_BB_2_exit_touch : MonoBehaviour
{
	public static int flow=99;
	void Start ()
	{
		flow=99;
	}
	void Update ()
	{
		switch(flow){
		case 0:
			transform.position=new Vector3(231,-377,100);
			flow++;
			break;
		case 1:
			if(Game.touch=="touch to chose"){
				this.gameObject.AddComponent("FadeOut");
				FadeOut fade_out=(FadeOut)GetComponent("FadeOut");
				fade_out.setScreenNum(Game.get_scenes_id("mainmenu"));
				// Setting the main sequencer to 99 parks it, so no further scene step starts
				// during the fade.
				searching_BB_2_main.flow=99;
				flow++;
			}
			break;
		case 2:
			transform.position=new Vector3(1231,-377,100);
			flow++;
			Destroy(this);
			break;
		case 99:
			break;
		}
	}
}
