/*
 * Lets the pet wander the outdoor scene until the player taps the door. A static flow state
 * machine in Update waits a random idle time (99). It then picks a random target and starts an
 * iTween walk (0, then 1, then 98), and returns to idle when iTween calls mommy_move_end. Every
 * frame it also reads taps and rescales the pet by its height. A door tap walks the pet along a
 * fixed path and then hands over to DiamondOutside_exit, which opens the door and fades to the
 * living room.
 */
using UnityEngine;
using System;
using System.Collections;

public class DiamondOutside_main : MonoBehaviour {
	public static int mommy_direction; //寶寶朝向 0:正 1:背 2:左 3:右(右要鏡射)
	/// <summary>
	/// Set to true by DiamondOutside_exit when it starts the door opening.
	/// </summary>
	public static bool door_open_status = false;
	/// <summary>
	/// Static and shared: 99 is idle, 0 and 1 start a walk, and 98 waits for a tween to call back.
	/// </summary>
	public static int flow;
	private float time;
	private float next_time;
	private int rand;
	/// <summary>
	/// Once true, touch() ignores every further tap.
	/// </summary>
	private bool back_home;
	/// <summary>
	/// Time summed by demo_mode_flow toward its 15-second limit.
	/// </summary>
	private float demo_mode_time;
	
	// Use this for initialization
	void Awake () {
		
	}
	
	void Start () {
		
		set_mommy_direction(0); //寶寶朝正面
		
		// Start idle. The int overload of Random.Range excludes its maximum, so the first walk
		// begins after 2, 3 or 4 seconds.
		flow = 99;
		time = 0f;
		// Written as UnityEngine.Random because using System also brings System.Random into scope.
		next_time = UnityEngine.Random.Range(2,5);
	}
	
	// Update is called once per frame
	void Update () {
		
		// Input and scaling run every frame whatever the flow, so the pet's size also tracks its
		// height while a tween moves it.
		touch();
		mommy_scale();
		
		
		switch (flow)
		{
		case 0:
			flow = 1;
			break;
			
		// Runs once; flow then stays at 98 until mommy_move_end sets it back to 99.
		case 1: //出去玩一下
			moveto_random_location();
			flow = 98;
			break;
			
		case 98:
			break;
			
			
		case 99: //待機
			// When the timer reaches next_time it resets and moves to 0, and to 1 one frame later.
			time += Time.deltaTime;
			if( time >= next_time)
			{
				time = 0f;
				flow = 0;
			}
			
			break;
		}
	}
	
	
	private void touch(){
		
		// After a door tap or a scene change starts, taps are ignored, so the path walk or the
		// FadeOut is not started twice.
		if (back_home) {
			return;
		}
		
		// Each touch ending this frame, and a left mouse press, is raycast from the main camera.
		// Only the name of the first collider hit is checked.
		foreach(Touch t in Input.touches){
			if(t.phase == TouchPhase.Ended){
				Ray ray = Camera.main.ScreenPointToRay(t.position);								
				RaycastHit hit ;								
				if( Physics.Raycast(ray,out hit) ){
					if( touch_check( hit.collider.name )  == true ){
					}
					
				}									
			}
		}
		
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);								
			RaycastHit hit ;								
			if( Physics.Raycast(ray,out hit) ){
				if( touch_check( hit.collider.name )  == true ){
				}
				
			}
		}		
	}
	
	/// <summary>
	/// Returns true only for the door tap; the callers do nothing with the result.
	/// </summary>
	private bool touch_check(string name)
	{
		if(name == "door_touch")
		{
			back_home = true;
			mommy_back_to_home();
			return true;
		}
		
		
		// Starts a fade to the scene registered as "chose ball" and blocks further taps, but
		// leaves flow untouched.
		if (name == "touch to chose") {
			gameObject.AddComponent ("FadeOut");
			FadeOut fo = (FadeOut)GetComponent ("FadeOut");
			int scene_num = Game.get_scenes_id("chose ball");//指名要換到的頁面
			fo.setScreenNum (scene_num);
			
			back_home = true;
		}
		
		return false;
	}
	
	//設定寶寶的朝向
	private void set_mommy_direction(int n){
		// All three sprites are hidden and the mirror is reset first, so one sprite shows for 0 to
		// 3 and none for any other value.
		StarOutside_obj.mommy_front.SetActive(false);
		StarOutside_obj.mommy_back.SetActive(false);
		StarOutside_obj.mommy_left.SetActive(false);
		
		StarOutside_obj.mommy_left.transform.localScale = new Vector3(1f,1f,1f); //鏡射調整
		
		mommy_direction = n;
		switch(n){
		case 0:
			StarOutside_obj.mommy_front.SetActive(true);
			break;
		case 1:
			StarOutside_obj.mommy_back.SetActive(true);
			break;
		case 2:
			StarOutside_obj.mommy_left.SetActive(true);
			break;
		// Right reuses the left sprite, flipped by a negative x scale.
		case 3:
			StarOutside_obj.mommy_left.SetActive(true);
			StarOutside_obj.mommy_left.transform.localScale = new Vector3(-1f,1f,1f); //鏡射調整
			break;
		}
	}
	
	//調整寶寶距離感 有遠近之分
	private void mommy_scale(){
		
		// Higher on screen means smaller. Example: y=-370 gives range 0 and scale 1.2. y=80 gives
		// range 450, shrink 0.85 and scale 0.35. y=-150 gives range 220, shrink about 0.416 and
		// scale about 0.78.
		float range = StarOutside_obj.mommy.transform.position.y - (-370); //-370 ~ +80
		float shrink_per_mille = 850f * (range / 450f);
		float shrink = shrink_per_mille/1000f;			
		StarOutside_obj.mommy.transform.localScale = new Vector3(1.2f-shrink,1.2f-shrink,1); //最遠縮小寶寶
		
	}
	
	
	//random 隨機座標
	private void moveto_random_location() {
		//座標陣列 - 寶寶隨機走動
		Vector3 destination_location = new Vector3(0,0,500);
		
		float distance;
		// Redraws until the target is at least 60 units away. x is an integer from -200 to 199.
		// The distance is 3D with the target's z fixed at 500, so any z gap also counts.
		do {		
			destination_location.x = UnityEngine.Random.Range(-200, 200);
			destination_location.y = UnityEngine.Random.Range(-90, -210);
			distance = Vector3.Distance(StarOutside_obj.mommy.transform.position , destination_location);
		}while(distance < 60f) ;
		
		int move_time=5;
		
		// The 5-second linear tween calls mommy_move_end on this object with "end" when it
		// finishes.
		Hashtable ht = new Hashtable(); //iTween語法參數
		ht.Add ("easeType", iTween.EaseType.linear);
		ht.Add ("time",move_time);
		ht.Add ("delay",0.1f);
		ht.Add ("loopType", "none"); // loop type none, loop, pingpong 
		ht.Add ("oncomplete","mommy_move_end"); // 動作結束後，呼叫的事件
		ht.Add ("oncompleteparams","end");
		ht.Add ("oncompletetarget",this.gameObject);
		
		ht.Add("x",destination_location.x);
		ht.Add("y",destination_location.y);
		ht.Add("z",500f);
		iTween.MoveTo(StarOutside_obj.mommy,ht);
		
		// The move counts as vertical when |y_dis| > |x_dis|/2 (integer division). For example,
		// x_dis=100 and y_dis=60 gives 60 > 50, so the pet faces front or back.
		int x_dis = (int)destination_location.x - (int)StarOutside_obj.mommy.transform.position.x;
		int y_dis = (int)destination_location.y - (int)StarOutside_obj.mommy.transform.position.y;
		if( Mathf.Abs(y_dis) > Mathf.Abs(x_dis)/2)
		{
			// Moving up faces away and adds the swing. Moving down faces front, adds the swing and
			// starts the front feet. Sideways moves start only the side feet.
			if( destination_location.y > StarOutside_obj.mommy.transform.position.y){ //往上走
				set_mommy_direction(1); //寶寶背對向
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing"); //加動態			
			}
			else{ //往下走
				set_mommy_direction(0); //寶寶朝正面
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing"); //加動態	
				DiamondOutside_mommy_feet.flow = 1; //腳走起來嘍						
			}			
		}
		else{
			if( destination_location.x >= StarOutside_obj.mommy.transform.position.x){ //寶寶右走
				set_mommy_direction(3);
				DiamondOutside_mommy_feet_L.flow = 1; //腳走起來嘍			
			}
			else if( destination_location.x < StarOutside_obj.mommy.transform.position.x){ //寶寶左走					
				set_mommy_direction(2);
				DiamondOutside_mommy_feet_L.flow = 1; //腳走起來嘍			
			}
		}
		
	}
	
	//iTween  moveto  oncomplete event
	private void mommy_move_end(string m){
		// iTween's callback at the end of a random walk: it stops all walking effects and
		// schedules the next walk.
		set_mommy_direction(0); //寶寶朝正面
		flow = 99;
		DiamondOutside_mommy_feet.flow = 2; //腳停止
		DiamondOutside_mommy_feet_L.flow = 2; //腳停止
		StarOutside_walking_swing.flow = 2; //停止動態
		time = 0f;
		// An integer from 0 to 9 seconds. A 0 or 1 becomes 0, so the next walk starts within a
		// couple of frames.
		next_time = UnityEngine.Random.Range(0,10);
		if(next_time < 2f){next_time = 0f;}
	}
	
	//mommy_back_to_home
	private void mommy_back_to_home(){
		// Setting 98 keeps the idle timer from starting another random walk.
		flow = 98;//stop
		
		// Scene objects named 1 to 5, looked up by name at call time, give the path in order.
		Transform[] tween_path = new Transform[]{ GameObject.Find("1").transform //path
			,GameObject.Find("2").transform
				,GameObject.Find("3").transform
				,GameObject.Find("4").transform
				,GameObject.Find("5").transform
		};
		Hashtable ht = new Hashtable(); //iTween語法參數
		ht.Add("path", tween_path);
		ht.Add ("easeType", iTween.EaseType.linear);
		ht.Add ("time",5f);
		ht.Add ("delay",0.1f);
		ht.Add ("loopType", "none"); // loop type none, loop, pingpong 
		ht.Add ("oncomplete","mommy_backhome_end"); // 動作結束後，呼叫的事件
		ht.Add ("oncompleteparams","end");
		ht.Add ("oncompletetarget",this.gameObject);
		
		
		// After 5 seconds iTween calls mommy_backhome_end.
		iTween.MoveTo(StarOutside_obj.mommy,ht);
		
		set_mommy_direction(1); //寶寶朝背面
		StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing"); //加動態				

	}
	
	//回家
	private void mommy_backhome_end(string m){
		StarOutside_walking_swing.flow = 2; //停止動態
		// The exit component opens the door and fades to the living room after 3 seconds.
		// Destroying this script stops input and wandering.
		gameObject.AddComponent("DiamondOutside_exit"); //exit
		Destroy(this);
	}
	
	//demo mode
	private void demo_mode_flow(){
		// Each call adds frame time. At 15 seconds it resets and sends the pet home, as a door tap
		// does.
		demo_mode_time += Time.deltaTime;
		if( demo_mode_time >= 15){
			demo_mode_time = 0f;
			back_home = true;
			mommy_back_to_home();
		}
	}
	
	
	
}
