/*
 * Sends a pair of commands through Seltavik, one step per frame, using the static flow as the step
 * counter. It stops decoding, waits seltavik_delay_time, and sends a command chosen by
 * game_setting.select_type. It then waits 0.5 s plus that delay, sends cmd 23, waits 0.5 s,
 * restarts decoding and returns to the idle value 99.
 */
using UnityEngine;

public class Accessories_room02_send_seltavik : MonoBehaviour {
	public static int flow = 0;
	float time = 0f;
	int cmd = 23;
	
	void Start () {
		time = 0f;
		flow = 99;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			Seltavik.stop_decode();
			flow ++;
			break;
		case 1:
			time = time + Time.deltaTime;
			if(time > game_setting.seltavik_delay_time){
				time = 0f;
				flow ++;
			}
			break;
		case 2:
			if(game_setting.select_type == 0){
				Seltavik.send_command(59);
			}else if(game_setting.select_type == 1){
				Seltavik.send_command(58);
			}else{
				Seltavik.send_command(60);
			}
			flow ++;
			break;
		case 3:
			time = time + Time.deltaTime;
			if(time > 0.5f+game_setting.seltavik_delay_time){
				time = 0f;
				flow ++;
			}
			break;
		case 4:
			Seltavik.send_command(cmd);
			flow ++;
			break;
		case 5:
			time = time + Time.deltaTime;
			if(time > 0.5f){
				time = 0f;
				flow = 99;
				Seltavik.start_decode();
			}
			break;
		// The steps above never reach 6. Only an outside assignment to flow, which is public and
		// static, ends the script here.
		case 6:
			flow = 100;
			Destroy(this);
			break;
		}
	}
	
	/// <summary>
	/// Starts the sequence only from idle (99), so a call made while a run is in progress does
	/// nothing.
	/// </summary>
	public void send(){
		if(flow != 99){
			return;
		}
		flow = 0;
	}
}
