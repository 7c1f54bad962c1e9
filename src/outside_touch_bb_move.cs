/*
 * Lets the player grab the pet with the first touch, drag it, and throw or release it, queuing
 * reactions as pairs of 58+select_type and a code. Dragging keeps x within -223..223 and y between
 * the grab height and 350. On release, a fast upward stroke flings the pet off the top; otherwise
 * it tweens back down. The iTween oncomplete callbacks then give back wandering, scaling and
 * touch. A separate static falling_flag starts a parachute descent that blocks touch until it
 * lands.
 */
using UnityEngine;

public class outside_touch_bb_move : MonoBehaviour {
	public const string WALK_ANIM = "walk";
	public const string IDLE_ANIM = "idle";
	public static bool touched;//タッチされてる

	/// <summary>
	/// Cleared during the drop-back tween so that a new grab cannot start mid-flight; the end
	/// callbacks set it again.
	/// </summary>
	public static bool enable_touch = true;
	private Vector3 screenPoint = new Vector3(0.0f,0.0f,0.0f);
	private Vector3 offset = new Vector3(0.0f,0.0f,0.0f);

	private Vector3 target_xy = new Vector3(0.0f,0.0f,0.0f);//移動先

	/// <summary>
	/// Height at grab time, used as the drag floor, the drop-back target and the parachute landing
	/// height.
	/// </summary>
	private float record_bb_y;

	/// <summary>
	/// Shake detector: flow is the side that must be crossed next, and cnt counts the crossings.
	/// </summary>
	private int check_up_down_flow;
	private int check_up_down_cnt;

	private float last_y;

	// Use this for initialization
	void Start(){
		touched = false;
		enable_touch = true;
		last_y = 0;

		target_xy = new Vector3(0.0f,0.0f,0.0f);

		check_up_down_cnt = 0;
		check_up_down_flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(enable_touch && !falling){
			touch();
		}

		if(falling_flag){
			falling_flag = false;
			bb_move_falling();
		}
	}

	/// <summary>
	/// Start of the current upward stroke; it is reset whenever the drag moves down, so a fling is
	/// judged on the last rise only.
	/// </summary>
	Vector2 move_began_xy;//上にとばすやつ

	public static bool falling_flag;//ヘリコプターで落下--
	// Set for the parachute fall: touch handed back meanwhile (a wind pass or the tutorial ending)
	// must not stop the fall's tween, whose end lands the pet.
	bool falling;

	//---タッチした時の処理
	void touch(){
		if(Input.touchCount>0){
			if(Input.touches[0].phase == TouchPhase.Began){
				outside_check_boring.time = 0;
				Ray ray = Camera.main.ScreenPointToRay(Input.touches[0].position);

				// The hit test compares the ray origin with a 400-unit square around the pet, not
				// with a collider.
				float x_hit_min = transform.position.x-200f;
				float x_hit_max = transform.position.x+200f;
				float y_hit_min = transform.position.y-200f;
				float y_hit_max = transform.position.y+200f;

				if(x_hit_min < ray.origin.x && ray.origin.x < x_hit_max){
					if(y_hit_min < ray.origin.y && ray.origin.y < y_hit_max){

						fly_up_start_time = Time.time;

						outside_bb_random_move.flow = 0;
						iTween.Stop(gameObject);

						// bb_rotate reads this angle in its own Start, so the angle must be set
						// before the component is added.
						game_setting.bb_rotate_angel = 180;
						this.gameObject.AddComponent("bb_rotate");
						touched = true;

						outside_mommy_scale.scale_flag = false;

						record_bb_y = transform.position.y;

						screenPoint = Camera.main.WorldToScreenPoint (gameObject.transform.position);
						// The offset keeps the grab point under the finger instead of snapping the
						// pet's centre to it.
						offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.touches [0].position.x, Input.touches [0].position.y, screenPoint.z));
						last_y = transform.position.y;

						move_began_xy = new Vector2(this.gameObject.transform.position.x,this.gameObject.transform.position.y);
						move_sound_out();

						outside_touch.close_touch = true;

						GetComponent<Animation>().Play("walk+head_yes");
						eyes_status.status = 1;
						GetComponent<Animation>().wrapMode = WrapMode.Loop;

						move_time = 0f;
					}
				}
			}
			
			if(Input.touches[0].phase == TouchPhase.Stationary){
				outside_check_boring.time = 0;
			}
			
			if(Input.touches[0].phase == TouchPhase.Moved){
				outside_check_boring.time = 0;
				if(touched){

					Vector3 curScreenPoint = new Vector3(Input.touches[0].position.x,Input.touches[0].position.y, screenPoint.z);
					
					Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint) + offset;

					float drag_x = curPosition.x;
					if(curPosition.x < -223.0f){
						drag_x = -223.0f;
					}

					if(curPosition.x > 223.0f){
						drag_x = 223.0f;
					}

					float drag_y = curPosition.y;
					// The pet can be lifted, but never dragged below the height it was picked up
					// from.
					if(curPosition.y < record_bb_y){
						drag_y = record_bb_y;
					}

					if(curPosition.y > 350.0f){
						drag_y = 350.0f;
					}

					transform.position = new Vector3(drag_x,drag_y,transform.position.z);

					check_up_down_times(drag_y);

					if(drag_y < last_y){
						move_began_xy = new Vector2(this.gameObject.transform.position.x,this.gameObject.transform.position.y);
						///update
						fly_up_start_time = Time.time;
					}

					last_y = drag_y;
				}

			}

			if(Input.touches[0].phase == TouchPhase.Ended){
				outside_check_boring.time = 0;

				if(touched){
					touched = false;
					// Releasing drops any commands still waiting in the queue before the new
					// reaction is added.
					outside_send_command.outside_clear_all_command();

					fly_up_end_time = Time.time;
					fly_up_move_time = fly_up_end_time - fly_up_start_time;
					Debug.Log("fly_up_start_time = " + fly_up_start_time);
					Debug.Log("fly_up_end_time = " + fly_up_end_time);
					Debug.Log("fly_up_move_time = " + fly_up_move_time);

					float y_range = transform.position.y - move_began_xy.y;
					Debug.Log("y_range = " + y_range);
					// A fling needs a rise of more than 150 units in under 0.3 s since the last
					// downward move; anything else drops the pet back.
					if(y_range > 150.0f && fly_up_move_time < 0.30f){
						float vec_x = transform.position.x - move_began_xy.x;
						float vec_y = transform.position.y - move_began_xy.y;

						target_xy.x = transform.position.x + vec_x;
						target_xy.y = transform.position.y + vec_y;
	
						// Repeats the stroke vector until y reaches 620. Example: a stroke from
						// (0,100) to (20,300) gives vec (20,200) and a first target of (40,500);
						// one more step gives (60,700) and times 2, so the tween doubles the
						// stroke time and keeps the stroke speed.
						int times = 1;
						while(target_xy.y < 620.0f){
							target_xy.x += vec_x;
							target_xy.y += vec_y;
							times++;
						}
						fly_up_move_time *= times;
						bb_move_up();
					}else{
						enable_touch = false;
						bb_move_back();
						// Code 7 is queued when the pet is let go without a fling.
						outside_send_command.outside_add_command(58+game_setting.select_type);
						outside_send_command.outside_add_command(7);
					}
				}
			}
		}
	}

	//もどる
	void bb_move_back(){
		// Tweens straight down at the current x to the grab height over 0.5 s, with z 1000 as in
		// the other pet moves.
		Vector3 target = new Vector3(transform.position.x,record_bb_y,1000);

		iTween.MoveTo (this.gameObject, 
		               iTween.Hash (
			"easeType", iTween.EaseType.linear,
			"time", 0.5f,
			"delay", 0f,
			"loopType", "none", "oncomplete", "outside_touch_bb_move_move_end", "oncompleteparams", "end",
			"oncompletetarget", gameObject,
			"x", target.x, "y", target.y, "z", target.z));
	}


	float fly_up_start_time;
	float fly_up_end_time;
	float fly_up_move_time;
	//上にとばされる
	void bb_move_up(){
		iTween.MoveTo (this.gameObject, 
		               iTween.Hash (
			"easeType", iTween.EaseType.linear,
			"time", fly_up_move_time,
			"delay", 0f,
			"loopType", "none", "oncomplete", "outside_touch_bb_move_move_end2", "oncompleteparams", "end",
			"oncompletetarget", gameObject,
			"x", target_xy.x, "y", target_xy.y, "z", 1000));
	}

	//もう一度飛ばされる
	void bb_move_start(){
		iTween.MoveTo (this.gameObject, 
		               iTween.Hash (
			"easeType", iTween.EaseType.linear,
			"time", 0f,
			"delay", 0.5f,
			"loopType", "none",
			"x", transform.position.x, "y", transform.position.y, "z", 1000));
	}

	//ヘリコプターで落ちるよ
	void bb_move_falling(){
		falling = true;
		outside_send_command.outside_add_command(58+game_setting.select_type);
		outside_send_command.outside_add_command(10);

		//落下傘を落とす
		outside_obj.Parachute.AddComponent("outside_run_parachute");

		// Eases in toward x 0 at the grab height; on landing, move_end4 runs.
		iTween.MoveTo (this.gameObject, 
		               iTween.Hash (
			"easeType", iTween.EaseType.easeInSine,
			"time", 5f,
			"delay", 0f,
			"loopType", "none", "oncomplete", "outside_touch_bb_move_move_end4", "oncompleteparams", "end",
			"oncompletetarget", gameObject,
			"x", 0, "y", record_bb_y, "z", 1000));
	}

	/// <summary>
	/// Completion of the drop-back: restores touch, wandering (flow 2), mommy scaling, the door
	/// tap, the sound position and the idle animation, and clears the shake counter.
	/// </summary>
	void outside_touch_bb_move_move_end(string f){
		enable_touch = true;

		outside_bb_random_move.flow = 2;
		outside_mommy_scale.scale_flag = true;

		check_up_down_flow = 0;
		check_up_down_cnt = 0;
		
		outside_touch.close_touch = false;
		move_sound_in();
		
		GetComponent<Animation>().Play(IDLE_ANIM);
		eyes_status.status = 0;
	}

	/// <summary>
	/// Completion of a fling: queues code 9 and hands control to outside_main flow 20; wandering,
	/// scaling and the door tap are not restored here.
	/// </summary>
	void outside_touch_bb_move_move_end2(string f){
		enable_touch = true;

		outside_send_command.outside_add_command(58+game_setting.select_type);
		outside_send_command.outside_add_command(9);

		check_up_down_flow = 0;
		check_up_down_cnt = 0;

		outside_main.flow = 20;
	}

	void outside_touch_bb_move_move_end3(string f){
		outside_send_command.outside_add_command(58+game_setting.select_type);
		outside_send_command.outside_add_command(5);
	}

	void outside_touch_bb_move_move_end4(string f){
		falling = false;
		outside_bb_random_move.flow = 2;
		outside_mommy_scale.scale_flag = true;
		outside_touch.close_touch = false;

		outside_run_parachute.flow = 1;//とんぶ

		outside_check_boring.time = 0;

		move_sound_in();
		
		GetComponent<Animation>().Play(IDLE_ANIM);
		eyes_status.status = 0;
		enable_touch = true;

		// After landing, and once every other flag is restored, adds outside_get_command to the
		// Main Camera.
		Game.obj("Main Camera").AddComponent("outside_get_command");
	}

	float move_time;
	//----上下移動の回数チェック
	void check_up_down_times(float y){
		move_time += Time.deltaTime;

		//下から
		switch(check_up_down_flow){
		// Hysteresis: a crossing counts only above 180 after being low, or below -60 after being
		// high, so jitter near one line is not counted.
		case 0:
			if(y > 180.0f){
				check_up_down_flow = 1;
				check_up_down_cnt++;
			}
			break;
		case 1:
			if(y < -60.0f){
				check_up_down_flow = 0;
				check_up_down_cnt++;
			}
			break;
		}
		
		// Seven crossings trigger a report: code 8 if they took under 2.5 s of drag frames,
		// otherwise code 6. The timer then restarts.
		if(check_up_down_cnt > 6){
			check_up_down_cnt = 0;

			if(move_time < 2.5f){
				outside_send_command.outside_add_command(58+game_setting.select_type);
				outside_send_command.outside_add_command(8);
			}else{
				outside_send_command.outside_add_command(58+game_setting.select_type);
				outside_send_command.outside_add_command(6);
			}
			move_time = 0f;
		}
	}

	/// <summary>
	/// Moves the sound object to z -200 on grab; move_sound_in returns it to z 0 over the same 1.5
	/// s.
	/// </summary>
	void move_sound_out(){
		iTween.MoveTo (GameObject.Find("sound"), iTween.Hash ("easeType", iTween.EaseType.easeInSine,
		                                                      "time", 1.5f,
		                                                      "delay", 0f,
		                                                      "loopType", "none",
		                                                      "x", 0, "y", 0, "z", -200));
	}

	void move_sound_in(){
		iTween.MoveTo (GameObject.Find("sound"), iTween.Hash ("easeType", iTween.EaseType.easeInSine,
		                                                      "time", 1.5f,
		                                                      "delay", 0f,
		                                                      "loopType", "none",
		                                                      "x", 0, "y", 0, "z", 0));
	}

}
