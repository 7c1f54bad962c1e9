/*
 * Runs one timed round: after a tip animation, Toilet_obj.mon hops among three toilets roughly
 * every 2 seconds for 20 seconds. Leaving a toilet toggles its shit flag, and arriving on one
 * whose flag is set uses up one paper. Touching a toilet's tag flushes it for 0.5 s and clears its
 * flag. Update steps flow through INIT, 200, GO (entered from the coroutine), TIME_UP and DESTROY,
 * which hands paper_num to Toilet_main and sets Toilet_main.flow to 7. Toilets are numbered 1–3 in
 * field names and bb_location but 0–2 in set_water_type.
 */
using UnityEngine;
using System.Collections;

public class Toilet_game : MonoBehaviour
{
	enum TOILET_GAME_FLOW{
		INIT = 0,
		GO = 1,
		TIME_UP = 2,
		DESTROY = 3
	}

	private int 		paper_num;					//乾淨衛生紙的數量

	private int 		flow;						//流程

	private GameObject 	clock;						//時鐘

	private tk2dSprite 	clock_sp;					//時鐘的Sprite

	private float		time;						//20秒倒數的時間

	private float		bb_time;					//熊熊停留停留的時間

	private int			bb_location;				//熊熊的位置

	private bool		shit01_on;					//1號的便盆停留了拉過的便 TRUE : 已經拉過 , FALSE : 還沒拉過

	private bool		shit02_on;					//2號的便盆停留了拉過的便 TRUE : 已經拉過 , FALSE : 還沒拉過

	private bool		shit03_on;					//3號的便盆停留了拉過的便 TRUE : 已經拉過 , FALSE : 還沒拉過

	private float		run_toilet_time_01;			//1號的馬桶沖走流動的水的時間

	private float		run_toilet_time_02;			//2號的馬桶沖走流動的水的時間

	private float		run_toilet_time_03;			//3號的馬桶沖走流動的水的時間

	private bool		run_toilet_flag_01;			//1號馬桶沖走便的旗標

	private bool		run_toilet_flag_02;			//2號馬桶沖走便的旗標

	private bool		run_toilet_flag_03;			//3號馬桶沖走便的旗標

	private float		run_clock_time;				//時鐘動畫的速度 0.1秒時間

	private int			run_clock_cnt;				//時鐘圖片的 刷新變數

	/// <summary>
	/// Indexed by set_water_type's type argument: 0 is set when a toilet's shit flag turns on, 1
	/// for the reset state, 2 while flushing.
	/// </summary>
	private string[]	water_name = new string[3]{"water01" , "water02" , "water03"};

	////////////////////////////////////////////////////////////////////////


	// Use this for initialization
	void Start ()
	{
		Toilet_obj.mon.animation.Play("am03");
		Toilet_obj.mon.animation.wrapMode = WrapMode.Loop;

		flow              = (int)TOILET_GAME_FLOW.INIT;
		paper_num         = 3;
		clock             = Game.obj("game/clock");
		clock_sp          = v2d.GetSp(clock);
		time              = 0f;
		bb_time           = 0f;
		bb_location       = 0;
		shit01_on         = false;
		shit02_on         = false;
		shit03_on         = false;
		run_toilet_time_01= 0f;
		run_toilet_time_02= 0f;
		run_toilet_time_03= 0f;
		run_toilet_flag_01= false;
		run_toilet_flag_02= false;
		run_toilet_flag_03= false;
		run_clock_time    = 0f;
	}


	// Update is called once per frame
	void Update ()
	{
		switch (flow) {
			//初始化
		case (int)TOILET_GAME_FLOW.INIT:

				// Aligns the game layer with the background in x and y at z 700; DESTROY later
				// moves it to x -1000.
				Game.obj ("game").transform.position = new Vector3 ( Game.obj ("background").transform.position.x , Game.obj ("background").transform.position.y , 700f );

				set_paper_num (paper_num);

				set_ctl01_off ();

				set_ctl02_off ();

				set_ctl03_off ();

				set_water_type (0 ,  1);

				set_water_type (1 ,  1);

				set_water_type (2 ,  1);

				// The clock stays hidden until the round runs out of time.
				Game.obj_off (clock);

				// 200 is outside the enum. Its case starts the tip coroutine once and bumps flow
				// to 201, which matches no case, so Update idles until the coroutine sets GO.
				flow = 200;

			break;
			//遊戲正在進行
		case (int)TOILET_GAME_FLOW.GO:

			// Everything in GO, both timers included, advances only while button_flow.flow is 2;
			// any other value pauses the round.
			if(button_flow.flow == 2){

				//檢測有沒有觸碰到toilet的 tag
				check_touch ();

				//遊戲時間計數
				time += Time.deltaTime;

				//時間到了
				if(time >= 20.0f){

					// Reset so TIME_UP can reuse time for its own 3-second count.
					time = 0f;

					Game.obj_on (clock);

					flow = (int)TOILET_GAME_FLOW.TIME_UP;

					// Returning skips the rest of this frame, so mon neither hops nor finishes a
					// flush on the frame time runs out.
					return;
				}

				//很熊的 紙花 隨機出現時間
				bb_time += Time.deltaTime;

				//很熊在隨機的位置
				if(bb_time >= 2.0f)
				{

					// Resetting to 0 rather than subtracting 2 drops any overshoot, so each hop
					// comes at least 2 s after the previous one.
					bb_time = 0f;

					random_bb_location();
				}

				//如果觸碰到馬桶
				if(run_toilet_flag_01){

					//清除 沖水之前 的便
					set_ctl01_on();

					//重新計算 沖水的時間
					run_toilet_time_01 += Time.deltaTime;

					//清除 流動水花
					if(run_toilet_time_01 >= 0.5f){

						run_toilet_time_01 = 0f;

						run_toilet_flag_01 = false;
						
						set_water_type (0 ,  1);

						set_ctl01_off();
					}

				}

				//如果觸碰到馬桶
				if(run_toilet_flag_02){
					
					//清除 沖水之前 的便
					set_ctl02_on();
					
					//重新計算 沖水的時間
					run_toilet_time_02 += Time.deltaTime;
					
					//清除 流動水花
					if(run_toilet_time_02 >= 0.5f){

						run_toilet_time_02 = 0f;

						run_toilet_flag_02 = false;
						
						set_water_type (1 ,  1);

						set_ctl02_off();
					}
					
				}

				//如果觸碰到馬桶
				if(run_toilet_flag_03){
					
					//清除 沖水之前 的便
					set_ctl03_on();
					
					//重新計算 沖水的時間
					run_toilet_time_03 += Time.deltaTime;
					
					//清除 流動水花
					if(run_toilet_time_03 >= 0.5f){
	
							run_toilet_time_03 = 0f;
						
							run_toilet_flag_03 = false;
						
							set_water_type (2 ,  1);

							set_ctl03_off();
					}
				
				}

				//確認熊熊 很愛拉
				if(Toilet_obj.mon.animation.isPlaying == false){
					Toilet_obj.mon.animation.Play("am03");
				}
		}
		break;
			
		//該結束遊戲了
		case (int)TOILET_GAME_FLOW.TIME_UP:


				//時間計數器
				time += Time.deltaTime;
			
				//時間走完之後要做的事
				if(time >= 3.0f){

					time = 0f;

					// After 3 s of clock animation the round moves on to DESTROY.
					flow =(int)TOILET_GAME_FLOW.DESTROY;

				}

				//時鐘動畫
				run_clock_time += Time.deltaTime;

				if(run_clock_time >= 0.1f){

					run_clock_time = 0f;

					// run_clock_cnt starts at the int default 0, so the first swap shows clock02.
					// The sprite then alternates every 0.1 s, about 30 swaps over the 3 s.
					if(run_clock_cnt == 0){

						clock_sp.SetSprite("clock02");

						run_clock_cnt = 1;

					}else{
						clock_sp.SetSprite("clock01");

						run_clock_cnt = 0;

					}
				}

		break;

			//結束遊戲
		case (int)TOILET_GAME_FLOW.DESTROY:

			Game.obj ("game").transform.position = new Vector3 ( -1000f , Game.obj ("background").transform.position.y , 700f );

			// Toilet_BB_sit_on_toilet repositions mon and plays am03 in its own Start.
			gameObject.AddComponent("Toilet_BB_sit_on_toilet");

			//告訴主流程遊戲結束了
			Toilet_main.paper_num = paper_num;

			// Case 7 of Toilet_main plays the water sound. paper_num is written before this
			// because Toilet_BB_back_to_stand later reads it.
			Toilet_main.flow = 7;

			//Destroy
			Destroy(this);

			//flow結束
			flow = 99;

			break;
		case 200:

			flow++;
			
			StartCoroutine("Toilet_game_run_tip");
			
			break;

	}
}
	
	
	/// <summary>
	/// Moves the tip to three x positions (256, 454, 651) and pulses its scale between 60 and 80
	/// twice at each. It waits 0.3 s seventeen times, about 5.1 s in all, then hides the tip and
	/// starts GO.
	/// </summary>
	private IEnumerator Toilet_game_run_tip() { 
		
		float delay_time = 0.3f;
		
		tk2dSprite sprtie = v2d.GetSp(Game.obj("tip"));
		
		yield return new WaitForSeconds(delay_time);
		
		Game.obj("tip").transform.localPosition = new Vector3(256f,-28,500);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		Game.obj("tip").transform.localPosition = new Vector3(454f,-28,500);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		Game.obj("tip").transform.localPosition = new Vector3(651f,-28,500);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(60, 60, 60);
		
		yield return new WaitForSeconds(delay_time);
		
		sprtie.scale = new Vector3(80, 80, 80);
		
		yield return new WaitForSeconds(delay_time);
		
		Game.obj_off("tip");
		
		// After this last wait, the first random_bb_location call sees bb_location 0, so it only
		// picks and places mon without toggling any toilet.
		yield return new WaitForSeconds(delay_time);
		
		//可以玩遊戲了
		flow = (int)TOILET_GAME_FLOW.GO;

		//第一次
		random_bb_location ();
	}
	

	//設置 衛生紙夾 剩餘的衛生紙數量設定
	private void set_paper_num(int count){

		// Hides all three and then shows the first count of them: 2 shows papers 01 and 02, 0
		// shows none, and anything above 3 shows all three.
		Game.obj_off("game/wc paper 01");

		Game.obj_off("game/wc paper 02");

		Game.obj_off("game/wc paper 03");

		if(count > 0){
			Game.obj_on("game/wc paper 01");
		}
		
		if(count > 1){
			Game.obj_on("game/wc paper 02");
		}
		
		if(count > 2){
			Game.obj_on("game/wc paper 03");
		}

	}

	//設置 1號馬桶的 沖水 還沒沖水
	private void set_ctl01_off(){
		Game.obj_off ("game/ctl01_on");
		Game.obj_on ("game/ctl01");
	}

	//設置 1號馬桶的 沖水 已沖水
	private void set_ctl01_on(){
		Game.obj_on ("game/ctl01_on");
		Game.obj_off ("game/ctl01");
	}

	//設置 2號馬桶的 沖水 還沒沖水
	private void set_ctl02_off(){
		Game.obj_off ("game/ctl02_on");
		Game.obj_on ("game/ctl02");
	}

	//設置 2號馬桶的 沖水 已沖水
	private void set_ctl02_on(){
		Game.obj_on ("game/ctl02_on");
		Game.obj_off ("game/ctl02");
	}

	//設置 3號馬桶的 沖水 還沒沖水
	private void set_ctl03_off(){
		Game.obj_off ("game/ctl03_on");
		Game.obj_on ("game/ctl03");
	}
	
	//設置 3號馬桶的 沖水 已沖水
	private void set_ctl03_on(){
		Game.obj_on ("game/ctl03_on");
		Game.obj_off ("game/ctl03");
	}

	//設置 water 類型
	private void set_water_type(int toilet , int type){

		// toilet must be 0–2, and other values do nothing; type indexes water_name, so it must
		// also be 0–2.
		switch (toilet) {
		case 0: 
			tk2dSprite water01_sp = v2d.GetSp (Game.obj ("game/water01"));
			water01_sp.SetSprite(water_name[type]);
			break;
		case 1: 
			tk2dSprite water02_sp = v2d.GetSp (Game.obj ("game/water02"));
			water02_sp.SetSprite(water_name[type]);
			break;
		case 2: 
			tk2dSprite water03_sp = v2d.GetSp (Game.obj ("game/water03"));
			water03_sp.SetSprite(water_name[type]);
			break;
		}
	}

	//隨機熊熊座標
	private void random_bb_location(){

		int next_location = 0;

		//如果不是初始狀態
		if(bb_location != 0){
			switch (bb_location) {
			case 1: 
				if(shit01_on == true){
					set_water_type(0 , 1);
					shit01_on = false;
				}else{
					set_water_type(0 , 0);
					shit01_on = true;
				}
				break;
			case 2: 
				if(shit02_on == true){
					set_water_type(1 , 1);
					shit02_on = false;
				}else{
					set_water_type(1 , 0);
					shit02_on = true;
				}
				break;
			case 3: 
				if(shit03_on == true){
					set_water_type(2 , 1);
					shit03_on = false;
				}else{
					set_water_type(2 , 0);
					shit03_on = true;
				}
				break;
			}
		}

		//不重複 隨機亂數
		while (true) {
			
			// Random.Range with int arguments excludes the maximum, so this yields 1, 2 or 3. The
			// loop redraws until the result differs from the current toilet.
			next_location = Random.Range(1 , 4);
			
			if(next_location != bb_location){
				break;
			}	
		}
		
		bb_location = next_location;

		// Arriving on a toilet whose flag is still set costs one paper, never going below 0.
		// Example: mon leaves 1 (flag on), hops to 2, then returns to 1 before any flush, so
		// paper_num drops 3 → 2; leaving 1 again clears its flag.
		switch (bb_location) {
		case 1: 
			Toilet_obj.mon.transform.position = new Vector3(250 , -13 , 600);
			if(shit01_on == true){

				if(paper_num > 0){
					paper_num--;
				}

				set_paper_num(paper_num);

				Toilet_obj.mon.animation.Play("am05");
				Toilet_obj.mon.animation["am05"].speed = 1.5f;
				Toilet_obj.mon.animation.wrapMode = WrapMode.Once;

			}
			break;
		case 2: 
			Toilet_obj.mon.transform.position = new Vector3(446 , -13 , 600);
			if(shit02_on == true){

				if(paper_num > 0){
					paper_num--;
				}

				set_paper_num(paper_num);

				Toilet_obj.mon.animation.Play("am05");
				Toilet_obj.mon.animation["am05"].speed = 1.5f;
				Toilet_obj.mon.animation.wrapMode = WrapMode.Once;

			}
			break;
		case 3: 
			Toilet_obj.mon.transform.position = new Vector3(642 , -13 , 600);
			if(shit03_on == true){

				if(paper_num > 0){
					paper_num--;
				}

				set_paper_num(paper_num);

				Toilet_obj.mon.animation.Play("am05");
				Toilet_obj.mon.animation["am05"].speed = 1.5f;
				Toilet_obj.mon.animation.wrapMode = WrapMode.Once;

			}
			break;
		}

	}
	
	//檢查 手指有沒有 碰到 便盆
	private void check_touch(){

		string obj_tag = string.Empty;

		//得到 單手指 被觸碰到tag
		obj_tag = Game.touch;

		//沒有被 觸碰到 或者 manger層沒有客製化 觸碰到的 tag 不動作
		if(obj_tag == string.Empty){
			return;
		}

		else if(obj_tag == "toilet 01 touch"){
			// A touch sets the flush state and clears the flag at once, even while mon sits on
			// that toilet.
			run_toilet_flag_01 = true;
			set_water_type (0 ,  2);
			shit01_on = false;
		}

		else if(obj_tag == "toilet 02 touch"){
			run_toilet_flag_02 = true;
			set_water_type (1 ,  2);
			shit02_on = false;
		}

		else if(obj_tag == "toilet 03 touch"){
			run_toilet_flag_03 = true;
			set_water_type (2 ,  2);
			shit03_on = false;
		}


	}



}
