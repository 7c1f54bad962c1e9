/*
 * Waits for command 49 from the decoder, then clears it, sets outside_main.flow to 22 and removes
 * itself. Five seconds after Start it queues 58 plus select_type followed by 9, once only. In
 * debug mode only a dec written from elsewhere is seen.
 */
using UnityEngine;

public class outside_check_trans_bb_success : MonoBehaviour {
	
	public static int dec=-1;
	public static bool exit_flag;
	float time;
	bool send_flag=true;
	
	
	void Start () {
		exit_flag=false;
		dec=-1;
		send_flag=true;
	}
	
	void Update () {
		
		if(exit_flag){return;}
		
		if(!game_setting.DEBUG_MODE){
			dec=Seltavik.get_command();
		}
		
		
		if(dec!=-1){
			if(dec==49){
				Seltavik.clear_command();
				outside_main.flow=22;
				dec=-1;
				Destroy(this);
				exit_flag=true;
				return;
			}
		}
		
		if(send_flag){
			time+=Time.deltaTime;
			if(time>=5.0f){
				send_flag=false;
				time=0;
				outside_send_command.outside_add_command(58+game_setting.select_type);
				outside_send_command.outside_add_command(9);
			}
		}
		
	}
}
