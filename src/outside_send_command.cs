/*
 * Sends queued integer commands through Seltavik in pairs, with pauses between them. Callers push
 * values into a 50-slot ring buffer, and Update's flow states take two entries, call stop_decode,
 * wait seltavik_delay_time before each send and 0.5 s after it, and call start_decode once the
 * queue is drained.
 */
using UnityEngine;

public class outside_send_command : MonoBehaviour {

	public static int flow = 0;

	/// <summary>
	/// Ring buffer: add_cnt is the next slot to write and cnt the next slot to read, so equal
	/// indexes mean nothing is pending.
	/// </summary>
	public static int[] cmd = new int[50];
	public static int cnt = 0;
	public static int add_cnt = 0;

	private int send01;
	private int send02;
	private float time;

	// Use this for initialization
	void Start () {
		flow = 0;

		cnt = 0;
		add_cnt = 0;
		time = 0;
	}

	// Update is called once per frame
	void Update () {
	
		switch(flow){
		case 0:
			if(cnt!=add_cnt){
				send01 = cmd[cnt];
				cnt++;
				if(cnt>49) cnt=0;
				send02 = cmd[cnt];
				cnt++;
				if(cnt>49) cnt=0;
				Seltavik.stop_decode();
				time = 0;
				flow++;
			}
			break;
		case 1:
			time = time + Time.deltaTime;
			if(time >= game_setting.seltavik_delay_time){
				time = 0;
				Seltavik.send_command(send01);
				flow++;
			}
			break;
		case 2:
			time = time + Time.deltaTime;
			if(time>=0.5f){
				time = 0;
				flow++;
			}
			break;
		case 3:
			time = time + Time.deltaTime;
			if(time>=(game_setting.seltavik_delay_time)){
				time = 0;
				Seltavik.send_command(send02);
				flow++;
			}
			break;
		case 4:
			time = time + Time.deltaTime;
			if(time >= 0.50f){
				time = 0;
				if(cnt!=add_cnt){
					send01 = cmd[cnt];
					cnt++;
					if(cnt>49) cnt=0;

					send02 = cmd[cnt];
					cnt++;
					if(cnt>49) cnt=0;

					flow=1;
				}else{
					flow = 0;
					Seltavik.start_decode();
				}
			}
			break;
		}
	
	}

	public static void outside_add_command(int n){
		cmd[add_cnt] = n;
		add_cnt = add_cnt+1;
		if(add_cnt>49){
			add_cnt = 0;
		}
	}

	// @static
	public static void outside_clear_all_command(){
		// Drops pending entries by resetting both indexes; a pair already taken by Update is still
		// sent.
		cnt = 0;
		add_cnt = 0;
	}
}
