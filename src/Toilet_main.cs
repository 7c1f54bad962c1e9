using UnityEngine;

public class Toilet_main : MonoBehaviour {

	public static int flow = 0;

	public 	static int record_flow;

	private	float 	time;

	public 	static int paper_num;

	void Start ()
	{
		//設定 螢幕的名稱
		Game.screen_now = "Toilet";
		
		//設定 按鈕流程 : 無法作用
		button_flow.flow = 1;
		
		//初始流程
		flow = 0;

		//紀錄 移動攝影機完之後能夠作用的流程
		record_flow = 0;
	}
	

	void Update ()
	{
		switch (flow) {
		case 0:

				// State 2 is skipped: after the 1.5 s wait the flow jumps to 3.
				flow ++;
				
				break;	

		case 1:
			//遊戲開始前先等1.5S
			time += Time.deltaTime;

			if(time >= 1.5f){

				time = 0;

				flow = 3;
			}

			break;
		case 2:                                    

			//移動攝影機
			gameObject.AddComponent ("Toilet_move_camera"); 

			//移動到1號馬桶前
			Toilet_obj.mon.AddComponent ("Toilet_BB_move_right");

			//直接開始遊戲
			record_flow = 3;

			//攝影機移動結束
			flow = 99;

			break;
			
		case 3:

			Toilet_obj.mon.animation.Play("none");
			Toilet_obj.mon.animation.wrapMode = WrapMode.Once;

			// 啟動 強顏歡笑 動畫
			Toilet_init_wi.flow = 1;
				
			flow++;
				
			break;
			//到達預設地點
		case 4:

			time += Time.deltaTime;
			
			//等待2秒
			if(time >= 2.0f){
				
				time = 0;
				
				flow ++;				
			}
		
			break;	
		case 5:
			
			//老車開始鈴聲 紅包時間
			game_setting.seltavik_dec = 21;
			// Seltavik_send_2times reads seltavik_dec, so the value must be set before the
			// component is added.
			gameObject.AddComponent("Seltavik_send_2times");			
			
			//遊戲開始
			gameObject.AddComponent ("Toilet_game");
			
			flow ++;
				
			break;	
			
		case 6:			
	
			//等待遊戲結束
	
			break;			
		// Entered from Toilet_game when the 20-second round ends.
		case 7:

			//播放沖水聲
			Game.obj("Main Camera/water_sound").audio.Play();

			flow++;

			break;
		case 8:

			//等待沖水聲結束
			if(Game.obj("Main Camera/water_sound").audio.isPlaying == false){

				flow++;
			}

			break;
		case 9:
			
			time += Time.deltaTime;
			
			if(time >= 1.0f){
				
				time = 0;
				
				flow++;				
			}
			
			break;	
		case 10:
			
			//老車講話 開始
			game_setting.seltavik_dec = 22;
			gameObject.AddComponent("Seltavik_send_2times");
			
			//熊熊要回到 固定位 站起來
			gameObject.AddComponent("Toilet_BB_back_to_stand");
			
			flow ++;
			
			break;	
		case 11:

			time += Time.deltaTime;
			
			//等待0.5秒
			if(time >= 0.5f){
				
				time = 0;
				
				flow ++;				
			}
			
			break;
		
		case 12:
			
			//啟動嘴角 強顏歡笑 動畫
			Toilet_init_wi.flow = 2;
			
			flow ++;
			
			break;
		case 13:

			time += Time.deltaTime;
			
			//等待2秒
			if(time >= 2.0f){
				
				time = 0;
				
				flow ++;				
			}
			
			break;
		
		//要跳轉的地方
		case 14:

			// Jumps past 15 and 16 to the idle state 17.
			flow = 17;

			break;
	
			//拉無便成功的動作 
		case 15:

			//等待動畫結束 
			if(Toilet_obj.mon.animation.isPlaying == false){
				
				//還原idle 動畫
				Toilet_obj.mon.animation.Play("idle");
				
				flow = 99;
			}
			
			break;
		
		case 16:
			
			//等待動畫結束 
			if(Toilet_obj.mon.animation.isPlaying == false){

				flow = 17;
			}
			break;

		case 17:
			break;
			
		}
	}
}
