/*
 * Steps the searching scene through a static flow value. Each step adds a component or runs setup,
 * then parks at 99 until that component copies record_flow back into flow. record_flow therefore
 * holds the step to resume with, and is set either here before parking or by the component itself.
 */
using UnityEngine;

public class searching_BB_2_main : MonoBehaviour
{
	public static int record_flow=0;
	public static int flow=0;
	float time;
	void Start ()
	{
		flow=0;
	}
	void Update ()
	{
		switch (flow)
		{
		case 0:
			this.gameObject.AddComponent("searching_BB_2_run_searching");
			flow=99;
			break;
		case 1:
			this.gameObject.AddComponent("searching_BB_2_run_miss_contact");
			flow=99;
			break;
		case 2:
			this.gameObject.AddComponent("searching_BB_2_searching_word_down");
			record_flow=3;
			flow=99;
			break;
		case 3:
			searching_BB_2_obj.init_mon();
			Game.obj("SparkleParticlesSecondary").transform.position=new Vector3(0,-81,100);
			searching_BB_2_obj.mon.AddComponent("searching_BB_2_zoom_in");
			record_flow=4;
			flow=99;
			break;
		case 4:
			// Step 4 is a plain 0.5-second pause between the zoom-in and the move to the lower
			// right.
			time+=Time.deltaTime;
			if(time>=0.5f){
				time=0;
				flow++;
			}
			break;
		case 5:
			searching_BB_2_obj.mon.AddComponent("searching_BB_2_move_right_down");
			Game.obj("01").AddComponent("searching_BB_2_show_ball");
			record_flow=6;
			flow=99;
			break;
		case 6:
			this.gameObject.AddComponent("FadeOut");
			FadeOut fade_out=(FadeOut)GetComponent("FadeOut");
			// Step 6 is reached when searching_BB_2_show_ball hands back record_flow 6, and it
			// ends the scene.
			fade_out.setScreenNum(Game.get_scenes_id("Chose ball 2"));
			flow=99;
			break;
		case 7:
			break;
		case 99:
			break;
		}
	}
}
