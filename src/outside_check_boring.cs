/*
 * Every 15 to 29 seconds, queues command 58 plus select_type and then command 24, unless
 * Seltavik_send_2times is already sending. The timer is static, so other scripts can reset it.
 */
using UnityEngine;

public class outside_check_boring : MonoBehaviour {
	
	public static float time = 0 ;
	float next_time;
	
	
	void Start () {
		next_time=Random.Range(15,30);
	}
	
	void Update () {
		
		time+=Time.deltaTime;
		if(time>=next_time){
			time = 0  ;
			next_time=Random.Range(15,30);	
			if(!Seltavik_send_2times.sending){	
				outside_send_command.outside_add_command(58+game_setting.select_type);
				outside_send_command.outside_add_command(24);	
			}
		}
	}
}
