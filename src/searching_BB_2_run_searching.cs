/*
 * Waits up to 120 seconds for a command from Seltavik, or for random touch values when DEBUG is
 * on. A usable command between 50 and 57 is saved to PlayerPrefs, sets game_setting.select_type,
 * and switches the fade and exit components to their end states. A timeout instead hides the
 * searching objects and sends searching_BB_2_main to the miss-contact step.
 */
using UnityEngine;

public class searching_BB_2_run_searching : MonoBehaviour
{
	int flow;
	float time;
	int dec;
	bool DEBUG=false;
	void Start ()
	{
		if(!DEBUG){
			Seltavik.clear_command();
			Seltavik.start_decode();
		}
		Game.obj("searching2").transform.position=new Vector3(0,0,1500);
		searching_BB_2_ball_fade_inout.flow=1;
		searching_BB_2_exit_touch.flow=0;
		flow=0;
		// -1 means no command has arrived yet.
		dec=-1;
	}
	void Update ()
	{
		switch(flow){
		case 0:
			if(!DEBUG){
				dec=Seltavik.get_command();
			}
			else
			{
				Touch_check();
			}
			// Commands 51, 52, 53 and 55 are dropped here, so only 50, 54, 56 and 57 reach the
			// selection below. For example, 56 gives select_type 6.
			if(dec==51){
				dec=-1;
			}
			if(dec==52){
				dec=-1;
			}
			if(dec==53){
				dec=-1;
			}
			if(dec==55){
				dec=-1;
			}
			if(dec!=-1){
				if(dec>=50&&dec<=57){
					save_BB(dec);
					game_setting.select_type=dec-50;
					time=0;
					flow=98;
					if(!DEBUG){
						Seltavik.clear_command();
						Seltavik.stop_decode();
					}
					// Returning skips the timer, so the next frame goes straight to state 98.
					return;
				}
			}
			// After 120 seconds without a usable command, the scene moves to the miss-contact
			// branch.
			if(time<120.0f){
				time+=Time.deltaTime;
			}
			else
			{
				time=0;
				flow=99;
				return;
			}
			break;
		// State 98 leaves searching_BB_2_main parked; searching_BB_2_ball_fade_inout advances it
		// once its word animation ends.
		case 98:
			searching_BB_2_ball_fade_inout.flow=3;
			searching_BB_2_exit_touch.flow=2;
			Destroy(this);
			flow=100;
			break;
		case 99:
			Game.obj_off("searching2");
			searching_BB_2_ball_fade_inout.flow=0;
			searching_BB_2_main.record_flow=1;
			searching_BB_2_exit_touch.flow=2;
			searching_BB_2_main.flow=searching_BB_2_main.record_flow;
			Destroy(this);
			flow=100;
			break;
		}		
	}
	void Touch_check()
	{
		foreach (Touch touch in Input.touches) {
			switch(touch.phase){
			case TouchPhase.Ended:
				// Random.Range with int bounds excludes the upper bound, so this gives 50 to 57.
				dec=UnityEngine.Random.Range(50,58); 
				break;
			}
		}
		if(Input.GetMouseButtonDown(0)){
			dec=UnityEngine.Random.Range(50,58);
		}
	}
	void save_BB(int n)
	{
		// Each command from 50 to 57 sets a flag key numbered 01 to 08; any other value saves
		// nothing.
		switch(n){
		case 50:
			PlayerPrefs.SetInt("searching_mommy01",1);
			break;
		case 51:
			PlayerPrefs.SetInt("searching_mommy02",1);
			break;
		case 52:
			PlayerPrefs.SetInt("searching_mommy03",1);
			break;
		case 53:
			PlayerPrefs.SetInt("searching_mommy04",1);
			break;
		case 54:
			PlayerPrefs.SetInt("searching_mommy05",1);
			break;
		case 55:
			PlayerPrefs.SetInt("searching_mommy06",1);
			break;
		case 56:
			PlayerPrefs.SetInt("searching_mommy07",1);
			break;
		case 57:
			PlayerPrefs.SetInt("searching_mommy08",1);
			break;
		}
	}
}
