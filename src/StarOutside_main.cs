/*
 * Runs the outdoor idle scene. After a random wait in flow 99, the mommy walks by iTween to a
 * random spot at least 70 units away, faces her direction of travel, and waits again when she
 * arrives. Every frame also rescales her by height and checks taps or clicks. Touching the door
 * walks her home along markers 1 to 6, after which StarOutside_exit takes over; touching the
 * chooser fades to the scene registered as "chose ball".
 */
using UnityEngine;
using System.Collections;

public class StarOutside_main : MonoBehaviour {

	public static int mommy_direction;
	public static bool door_open_status = false;
	public static int flow;


	//--------------------
	// 範圍移動
	float time;
	float next_time;// next inside action time
	int rand;
	bool back_home;
	//--------------------
	// demo mode
	float demo_mode_time;
	// Use this for initialization
	void Awake () {
	}
	void Start () {
		set_mommy_direction(0);
		flow = 99;
		time = 0;
		// The integer overload of Random.Range excludes the upper bound, so the first wait is 2, 3
		// or 4 seconds.
		next_time = Random.Range(2,5);
	}
	
	// Update is called once per frame
	void Update () {
		touch();
		mommy_scale();
		switch (flow) {
		case 0:
			flow = 1;
			break;
		case 1:
			moveto_random_location();
			flow = 98;
			break;
		case 98:
			break;
		case 99:
			time += Time.deltaTime;
			if(time >= next_time){
				time = 0;
				flow = 0;
			}
			break;
		}


	}

	void touch(){
		// Once a door or chooser touch has been taken, later input is ignored, so neither action
		// can start twice.
		if (back_home) {
			return;
		}
		// For touch on mobile
		foreach (Touch t in Input.touches){
			if (t.phase == TouchPhase.Ended){
				Ray ray = Camera.main.ScreenPointToRay (t.position);
				RaycastHit hit; 
				if(Physics.Raycast(ray,out hit)){
					if(touch_check(hit.collider.name)){
					}
				}
			}
		}
		// for touch on PC
		if (Input.GetMouseButtonDown (0)){
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast (ray, out hit)) {
				if(touch_check(hit.collider.name)){
				}
			}
		}
	}
	bool touch_check(string name){
		if (name == "door_touch") {
			back_home = true;
			mommy_back_to_home();
			return true;
		}
		if (name == "touch to chose") {
			this.gameObject.AddComponent("FadeOut");
			FadeOut fo= GetComponent<FadeOut>();
			fo.setScreenNum(Game.get_scenes_id("chose ball"));
			back_home = true;
		}

		return false;
	}
	void set_mommy_direction(int n){
		StarOutside_obj.mommy_front.SetActive(false);
		StarOutside_obj.mommy_back.SetActive(false);
		StarOutside_obj.mommy_left.SetActive(false);
		// Clears the left sprite's mirroring; direction 3 flips it with an x scale of -1 so it
		// faces right.
		StarOutside_obj.mommy_left.transform.localScale = new Vector3(1,1,1);
		mommy_direction = n;
		switch (n) {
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
			StarOutside_obj.mommy_left.transform.localScale = new Vector3(-1,1,1);
			break;
		}
	}
	void mommy_scale(){
		float range = StarOutside_obj.mommy.transform.position.y+370;
		float add_scale = 0.85f*(range/450);
		StarOutside_obj.mommy.transform.localScale = new Vector3(1.2f-add_scale,1.2f-add_scale,1);
	}
	void moveto_random_location(){
		Vector3 new_pos = new Vector3(0,0,500);
		float distance;
		// Picks again until the target is at least 70 units from her current position; z stays at
		// 500.
		do{
			new_pos.x = Random.Range(-200,200);
			new_pos.y = Random.Range(-210,-350);
			distance = Vector3.Distance(StarOutside_obj.mommy.transform.position,new_pos);
		}while(distance < 70.0);
		float new_time = 5;
		
		Hashtable hash = new Hashtable();
		hash.Add("easeType", iTween.EaseType.linear);
		hash.Add("time",new_time);
		hash.Add("delay", 0.1f);
		hash.Add("loopType", "none");
		hash.Add("oncomplete", "mommy_move_end");
		hash.Add("oncompleteparams", "end");
		hash.Add("oncompletetarget", gameObject);		
		hash.Add("x",new_pos.x);		
		hash.Add("y", new_pos.y);
		hash.Add("z",500);
		iTween.MoveTo(StarOutside_obj.mommy,hash);
		
		// Chooses the facing: vertical wins when |dy| exceeds half of |dx| (integer division). For
		// dx 100 and dy 60, 60 > 50 gives front or back; for dx 100 and dy 40 she faces sideways.
		int x_dis = (int)new_pos.x - (int)StarOutside_obj.mommy.transform.position.x;
		int y_dis = (int)new_pos.y - (int)StarOutside_obj.mommy.transform.position.y;
		
		if(Mathf.Abs(y_dis) > Mathf.Abs(x_dis)/2){
			// Moving up, toward larger y, shows the back sprite; moving down shows the front.
			if(new_pos.y > StarOutside_obj.mommy.transform.position.y){
				set_mommy_direction(1);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
			}
			else{
				set_mommy_direction(0);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
				StarOutside_mommy_feet.flow = 1;
			}
		}
		else{
			if(new_pos.x >= StarOutside_obj.mommy.transform.position.x){
				set_mommy_direction(3);

				StarOutside_mommy_feet_L.flow = 1;
			}
			else if(new_pos.x < StarOutside_obj.mommy.transform.position.x){
				set_mommy_direction(2);
				StarOutside_mommy_feet_L.flow = 1;
			}
		}
		StarOutside_mommy_feet.flow = 1;
	}

	void mommy_move_end(string f){
		set_mommy_direction(0);
		flow = 99;
		StarOutside_mommy_feet.flow = 2;
		StarOutside_mommy_feet_L.flow = 2;
		StarOutside_mommy_feet_R.flow = 2;
		StarOutside_walking_swing.flow = 2;
		time = 0;
		// The next idle wait is 0 to 9 whole seconds; 0 and 1 both become 0, so she sets off on
		// the next frame.
		next_time = Random.Range(0,10);
		if(next_time < 2){
			next_time = 0;
		}
	}
	void mommy_back_to_home(){
		// Setting flow to 98 parks the idle cycle, so no new random walk starts during the walk
		// home.
		flow = 98;
		//go home
		Transform[] tween_path = new Transform[6]{GameObject.Find("1").transform,
			GameObject.Find("2").transform,
			GameObject.Find("3").transform,
			GameObject.Find("4").transform,
			GameObject.Find("5").transform,
			GameObject.Find("6").transform};
		
		Hashtable hash = new Hashtable();
		hash.Add("path",tween_path);
		hash.Add("easeType", iTween.EaseType.linear);
		hash.Add("time",5.0f);
		hash.Add("delay", 0.1f);
		hash.Add("loopType", "none");
		hash.Add("oncomplete", "mommy_backhome_end");
		hash.Add("oncompleteparams", "end");
		hash.Add("oncompletetarget", gameObject);	
		iTween.MoveTo(StarOutside_obj.mommy,hash);
		set_mommy_direction(1);
		StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
	}
	/// <summary>
	/// Completion callback for the walk home started in mommy_back_to_home; StarOutside_exit then
	/// opens the door and fades out.
	/// </summary>
	void mommy_backhome_end(string f){
		StarOutside_walking_swing.flow = 2;
		this.gameObject.AddComponent("StarOutside_exit");
		Destroy(this);
	}
	/// <summary>
	/// Once 15 seconds have accumulated, sends the mommy home as if the door had been touched.
	/// </summary>
	void demo_mode_flow(){
		demo_mode_time += Time.deltaTime;
		if (demo_mode_time >= 15) {
			demo_mode_time = 0;
			back_home = true;
			mommy_back_to_home();
		}
	}
}
