/*
 * Lets mommy wander the outside screen until the door is tapped. State 99 waits a random number of
 * seconds, state 1 picks a target and starts an iTween move, and 98 waits for mommy_move_end,
 * which stops the walking effects and picks the next wait. A door tap walks her along a waypoint
 * path home, then CurlsOutside_exit takes over and this component removes itself. Sprites, feet
 * and swing are driven through StarOutside_obj references and the feet components' static flow.
 */
using UnityEngine;
using System.Collections;

public class CurlsOutside_main : MonoBehaviour {
	/// <summary>
	/// Last value passed to set_mommy_direction: 0 front, 1 back, 2 left, 3 right.
	/// </summary>
	public static int mommy_direction;
	public static bool door_open_status = false;
	public static int flow;
	private float time;
	private float next_time;
	private int rand;
	/// <summary>
	/// Once set, every later touch is ignored, so a second tap cannot restart the walk home or the
	/// fade.
	/// </summary>
	private bool back_home;
	private float demo_mode_time;

	void Awake () {
	}
	
	void Start () {
		set_mommy_direction(0);
		flow = 99;
		time = 0;
		// The int overload excludes the maximum, so the first wait is 2, 3 or 4 seconds.
		next_time = Random.Range(2, 5);
	}
	
	void Update () {
		touch();
		// Scale is recomputed every frame so it follows the tween as mommy's y changes.
		mommy_scale();
		switch(flow){
			case 0:
				flow = 1;
			break;
			
			// State 1 is entered only after passing through 0, one frame after the wait ends.
			case 1:
				moveto_random_location();
				flow = 98;
			break;
			
			case 98:
			break;
			
			// State 98 does nothing; only mommy_move_end returns flow to 99.
			case 99:
				time += Time.deltaTime;
				if(time >= next_time){
					time = 0;
					flow = 0;
				}
			break;
		}
	}
	
	
	/// <summary>
	/// Both finished touches and mouse presses are raycast, and the hit collider's name is handed
	/// to touch_check; its return value is not used.
	/// </summary>
	private void touch(){
		if(back_home) return;
		
		foreach(Touch touch in Input.touches){
			if(touch.phase == TouchPhase.Ended){
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if(Physics.Raycast(ray, out hit))
				if(touch_check(hit.collider.name)){
					
				}
			}
		}
		
		if(Input.GetMouseButtonDown(0)){
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            if(touch_check(hit.collider.name)){
				
			}
		}
	}
	
	private bool touch_check(string name){
		if(name == "door_touch"){
			back_home = true;
        	mommy_back_to_home();
			return true;
		}
		
		// This starts a fade to the chose ball scene but leaves flow alone, so the wandering keeps
		// running during the fade.
		if(name == "touch to chose"){
			gameObject.AddComponent("FadeOut");
			FadeOut fo = (FadeOut) GetComponent ("FadeOut");
			fo.setScreenNum(Game.get_scenes_id("chose ball"));
			back_home = true;
		}
		return false;
	}
	
	/// <summary>
	/// All three sprites are hidden and the left sprite's mirroring is undone first, so exactly one
	/// view shows for 0–3 and none for any other value.
	/// </summary>
	private void set_mommy_direction(int n){
		StarOutside_obj.mommy_front.SetActive(false); 
		StarOutside_obj.mommy_back.SetActive(false);
		StarOutside_obj.mommy_left.SetActive(false); 
		StarOutside_obj.mommy_left.transform.localScale = new Vector3(1,1,1);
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
			case 3:
				StarOutside_obj.mommy_left.SetActive(true);
				// Right-facing reuses the left sprite, mirrored by a negative x scale.
				StarOutside_obj.mommy_left.transform.localScale = new Vector3(-1,1,1);
				break;
		}
	}
	
	private void mommy_scale(){
		// dis is the height above y = -370. At y -370 the scale is 1.2; at y -210, dis 160 gives
		// 0.85×160/450 ≈ 0.30, so about 0.90.
		float dis = StarOutside_obj.mommy.transform.position.y - -370;
		float scale = 0.85f * (dis / 450);
		StarOutside_obj.mommy.transform.localScale = new Vector3(1.2f - scale, 1.2f - scale, 1); 
	}
	
	
	private void moveto_random_location(){
		Vector3 pos = new Vector3 (0, 0, 500);
		float dis;
		// Targets are redrawn until one lies at least 70 units from mommy's current position; z
		// 500 takes part in that distance.
		do{		
			pos.x = Random.Range(-200, 200);
			pos.y = Random.Range(-210, -350);		
			dis = Vector3.Distance(StarOutside_obj.mommy.transform.position, pos);
		}while(dis < 70);
		
		int move_time = 5;
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear);
		args.Add("time", move_time);
		args.Add("delay", .1f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "mommy_move_end");
		args.Add("oncompleteparams", "end");
		// mommy_move_end is sent to this object when the five-second tween finishes.
		args.Add("oncompletetarget", gameObject);
		args.Add("x", pos.x);
		args.Add("y", pos.y);
		args.Add("z", 500f);
		
		iTween.MoveTo(StarOutside_obj.mommy, args);
		
		
		// Positions are truncated to int before subtracting, and the half in the test below is
		// integer division.
		int x_dis = (int)pos.x - (int)StarOutside_obj.mommy.transform.position.x;
		int y_dis = (int)pos.y - (int)StarOutside_obj.mommy.transform.position.y;
		
		// Vertical wins when |y_dis| exceeds half of |x_dis|. For example, x_dis 100 and y_dis 60
		// give 60 > 50, so the back or front view is chosen.
		if(Mathf.Abs(y_dis) > Mathf.Abs(x_dis)/2){
			if(pos.y > StarOutside_obj.mommy.transform.position.y){
				// 往後
				set_mommy_direction(1);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
			}
			else{
				// 往前
				set_mommy_direction(0);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
				CurlsOutside_mommy_feet.flow = 1;
			}
		}
		else{
			// This branch and the one below together cover every x, so a side view is always
			// chosen here.
			if(pos.x >= StarOutside_obj.mommy.transform.position.x){
				// 往右
				set_mommy_direction(3);
				CurlsOutside_mommy_feet_L.flow = 1;
			}
			else if(pos.x < StarOutside_obj.mommy.transform.position.x){
				// 往左
				set_mommy_direction(2);
				CurlsOutside_mommy_feet_L.flow = 1;
			}
		}
	}
	
	/// <summary>
	/// Called by iTween at the end of a random move. It resets to the front view, puts every
	/// walking effect into its stop state and re-enters the waiting state.
	/// </summary>
	private void mommy_move_end(string str){
		set_mommy_direction(0);
		flow = 99;
		CurlsOutside_mommy_feet.flow = 2;
		CurlsOutside_mommy_feet_L.flow = 2;
		StarOutside_walking_swing.flow = 2;
		
		
		time = 0;
		// The int overload gives 0–9; 0 or 1 becomes 0, so the next move starts at once. Otherwise
		// she waits 2–9 seconds.
		next_time = Random.Range(0, 10);
		if(next_time < 2) next_time = 0;
	}
	
	private void mommy_back_to_home(){
		// Setting 98 keeps the wander state machine from starting another random move while she
		// heads home.
		flow = 98;
        // The waypoints are scene objects found by the names 1 to 5, walked in that order.
        Transform[] tween_path = new Transform[]{
			GameObject.Find("1").transform,
			GameObject.Find("2").transform,
			GameObject.Find("3").transform,
			GameObject.Find("4").transform,
			GameObject.Find("5").transform,
		};
		Hashtable args = new Hashtable();
		args.Add("path", tween_path);
     	args.Add("easeType", iTween.EaseType.linear);
		args.Add("time", 5.0f);
		args.Add("delay", .1f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "mommy_backhome_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		
		iTween.MoveTo(StarOutside_obj.mommy, args);
        
		set_mommy_direction(1);
		StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
		
	}
	
	/// <summary>
	/// Called when the home path ends. It stops the swing and hands control to CurlsOutside_exit
	/// before this component removes itself.
	/// </summary>
	private void mommy_backhome_end(string str){
		StarOutside_walking_swing.flow = 2;
		gameObject.AddComponent("CurlsOutside_exit");
		Destroy(this);
	}
	
	private void demo_mode_flow(){
		// Time accumulates across calls; after 15 seconds she is sent home as if the door had been
		// tapped.
		demo_mode_time += Time.deltaTime;
		if(demo_mode_time >= 15){
			demo_mode_time = 0;
			back_home = true;
        	mommy_back_to_home();
		}
	}
}
