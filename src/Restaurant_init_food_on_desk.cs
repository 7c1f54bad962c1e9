/*
 * Runs the dish-choosing step of each restaurant round. Start fills a six-slot ring with five
 * different decoys and puts the dish picked by Restaurant_init_food_type into one random slot from
 * 1 to 5. Update then drives a step machine held in the static flow. In step 0, touch() reads a
 * touch or mouse drag on food_touch: a swipe, or a tap on the left or right collider, loads the
 * neighbouring dish into select01 or select03 and slides it to the centre, moving select_num_now
 * around the ring. A tap on food_touch calls check_ans, which hands control back to
 * Restaurant_main. Steps 10 to 17 play a guided version in which the tip object moves and the same
 * slides run without input.
 */
using UnityEngine;
using System.Collections;


public class Restaurant_init_food_on_desk : MonoBehaviour {
	/// <summary>
	/// Scratch holder for the sprite name passed to v2d.ChangeSp; each init_food_select method
	/// overwrites it.
	/// </summary>
	private string file_name = "";

	/// <summary>
	/// Step of the Update state machine. It is static, so it outlives each instance, which is why
	/// Start resets it. No method here sets it to 10 or 17; as a public field it can be set from
	/// outside to start the guided steps.
	/// </summary>
	public static int flow=0;

	/// <summary>
	/// Ring index, from 1 to 5, of the slot that holds the target dish. Slot 0 is shown first, so
	/// the opening dish is never the answer.
	/// </summary>
	private int correct_num;
	/// <summary>
	/// Slot i holds a dish as a type from 0 to 4 plus an index within that type.
	/// Restaurant_obj.get_food_num turns the pair into the dish number used for names and
	/// positions.
	/// </summary>
	private int[] food_type;
	private int[] food_num;

	/// <summary>
	/// Ring index of the dish in the centre slot. It starts at 0 because each round adds a fresh
	/// instance, and slides wrap it from 5 to 0 and from 0 to 5.
	/// </summary>
	private int select_num_now;

	private float x,y;
	/// <summary>
	/// Latest pointer position while an armed press is held; it is compared with record_xy on
	/// release.
	/// </summary>
	private Vector2 touch_move;
	/// <summary>
	/// True only between a press that hit food_touch and its release; moves and releases of any
	/// other press are ignored.
	/// </summary>
	private bool touch_in_range;
	private Vector2 record_xy;
	/// <summary>
	/// Slide speed in units per second. The side slots start 200 units from their rest point, so a
	/// slide lasts about 0.1 s.
	/// </summary>
	float food_move_speed=2000;

	/// <summary>
	/// select01 shows the previous ring dish, select02 the centre one and select03 the next one.
	/// </summary>
	GameObject select01,select02,select03;
	// Use this for initialization



	void Start () {
		select01=Game.obj("food_select_01");
		select02=Game.obj("food_select_02");
		select03=Game.obj("food_select_03");
		food_type=new int[6];
		food_num=new int[6];
		time=0;
		flow=0;
		// Dish number of the target. The loop below must never reuse it, so that it appears only
		// in the slot chosen afterwards.
		int ans=Restaurant_obj.get_food_num(Restaurant_obj.food_type,Restaurant_obj.food_select);
		
		bool more_flag=true;
		int[] dish_num=new int[6];
		for(int i=0;i<6;i++){
			more_flag=true;
			// Redraws slot i until its dish differs from the target and from every earlier slot,
			// and is neither dish 1 nor dish 28, the two picks Restaurant_init_food_type also
			// steps over. When the dish equals ans, the flag keeps its true value from the last
			// pass, so the slot is redrawn.
			while(more_flag){
				food_type[i]=Random.Range(0,5);
				food_num[i]=Random.Range(0,Restaurant_obj.food_num[food_type[i]]);
				dish_num[i]=Restaurant_obj.get_food_num(food_type[i],food_num[i]);
				
				if(dish_num[i]!=ans){
					// The flag ends true only if an earlier slot has the same dish: each mismatch
					// sets it false, and a match sets it true and breaks out.
					for(int t=0;t<i;t++){
						if(dish_num[i]==dish_num[t]){
							more_flag=true;
							break;
						}else{
							more_flag=false;
						}
					}
					
					// Slot 0 has no earlier slots to compare, so the loop above leaves the flag
					// true and this line clears it.
					if(i==0)
						more_flag=false;
				}
				
				
				if(dish_num[i]==1){
					more_flag=true;
				}
				if(dish_num[i]==28){
					more_flag=true;
				}
			}
		}
		
		// Random.Range with int arguments excludes the upper bound, so the target lands in slot 1
		// to 5. Because the decoys exclude ans, the target appears exactly once.
		correct_num=Random.Range(1,6);
		
		food_type[correct_num]=Restaurant_obj.food_type;
		food_num[correct_num]=Restaurant_obj.food_select;
		
		
		Game.obj("food none").transform.position=new Vector3(-371,-131,490);
		
		// Shows slot 0 in the centre. The side slots are loaded only when a slide starts.
		init_food_select_2();
	}
	/// <summary>
	/// Target x of the tip in the guided steps.
	/// </summary>
	private float next_x;
	/// <summary>
	/// Shared timer for steps 11, 16 and 17; each step zeroes it when its wait ends.
	/// </summary>
	private float time;
	
	// Update is called once per frame
	void Update () {
		
		switch(flow){
		case 0:
			touch();
			break;
		case 1:
			food_move_left();
			break;
		case 2:
			food_move_right();
			break;
		case 3:
			break;
		case 10:
			
			// Picks the tip's destination: -536 later slides in the previous dish (step 14), and
			// -178 the next one (step 15). Both are 179 units from the start x of -357, so at
			// speed 400 the move takes about 0.45 s.
			if(Random.Range(0,2)==0){
				next_x=-536;
			}else{
				next_x=-178;
			}
			
			Game.obj("tip").transform.localPosition=new Vector3(-357,-184,100);
			flow++;
			break;
		case 11:
			time+=Time.deltaTime;
			if(time>=1){
				time=0;
				flow++;
			}
			break;
		case 12:
			// iTween calls TipMoveEnd on this object when the move finishes. flow is parked at 99
			// meanwhile, so Update does nothing until that callback sets step 13.
			Hashtable args = new Hashtable();
			args.Add("easeType",iTween.EaseType.linear);
			args.Add("speed",400);
			args.Add("delay",0f);
			args.Add("loopType","none");
			args.Add("oncomplete","TipMoveEnd");
			args.Add("oncompleteparams","end");
			args.Add("oncompletetarget",this.gameObject);
			args.Add("x",next_x);
			args.Add("y",-184);
			args.Add("z",100);
			iTween.MoveTo(Game.obj("tip"),args);
			flow=99;

			break;
		case 13:
			Game.obj_off("tip");
			if(next_x==-536){
				flow=14;
				init_food_select_1();
				Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
			}else{
				flow=15;
				init_food_select_3();
				Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
			}
			
			break;
		case 14:
			// Same slide as food_move_right, but it ends in step 16, so the choice is judged
			// without a tap.
			select01.transform.Translate(new Vector3(-food_move_speed*Time.deltaTime,0,0));
			select02.transform.Translate(new Vector3(-food_move_speed*Time.deltaTime,0,0));
			if(select01.transform.position.x<-371){
				flow=16;
				
				select_num_now--;
				if(select_num_now <0){
					select_num_now=5;
				}
				init_food_select_2();
				Game.obj_off(select01);
				
				Restaurant_main.arrow.both_off();
			}
			break;
			
		case 15:
			// Same slide as food_move_left, ending in step 16.
			select02.transform.Translate(new Vector3(food_move_speed*Time.deltaTime,0,0));
			select03.transform.Translate(new Vector3(food_move_speed*Time.deltaTime,0,0));
			if(select03.transform.position.x>-371){
				flow=16;
				select_num_now++;
				if(select_num_now>5){
					select_num_now=0;
				}
				init_food_select_2();
				Game.obj_off(select03);
				
				Restaurant_main.arrow.both_off();
			}
			break;
			
		case 16:
			time+=Time.deltaTime;
			// After a 0.5 s pause the centre dish is recorded. A correct dish adds
			// Restaurant_TeachingRunCircle to the camera and parks at 99; a wrong one puts the tip
			// back and returns to step 11 for another move.
			if(time>=0.5f){
				time=0;
				Restaurant_obj.select_food_type=food_type[select_num_now];
				Restaurant_obj.select_food_num=food_num[select_num_now];
				
				
				if(correct_num==select_num_now){
					Debug.Log("true");
					
					
					Game.obj("Main Camera").AddComponent("Restaurant_TeachingRunCircle");
					Restaurant_main.arrow.hide_arrow();
					flow=99;
					
				}else{
					Debug.Log("false");
					Game.obj("tip").transform.localPosition=new Vector3(-357,-184,100);
					
					flow=11;
				}
			}
			break;
		case 17:
			// After 1.5 s, clears the desk and sets Restaurant_main to step 8, which adds
			// Restaurant_init_food_type for a new round.
			time+=Time.deltaTime;
			if(time>=1.5f){
				time=0;
				
				Game.obj_off("food none");
				
				Game.obj_off("food_select_01");
				Game.obj_off("food_select_02");
				Game.obj_off("food_select_03");
				Game.obj_off("food_in_baloon");
				
				Restaurant_main.flow=8;
				// Destroy takes effect after this frame, so the lines below still run.
				Destroy(this);
				Debug.Log("teaching end.");
				flow=99;
			}
			break;
		case 99:
			break;
		}
	}
	
	
	/// <summary>
	/// Callback named in step 12's iTween arguments; it moves the guided sequence on to step 13.
	/// </summary>
	void TipMoveEnd(string f){
		flow=13;
		
		Debug.Log("move end");
	}
	
	
	/// <summary>
	/// Loads the previous ring dish into select01, wrapping 0 to 5, and places it 200 units above
	/// that dish's rest x so food_move_right can slide it in. For example, with select_num_now 0 it
	/// shows slot 5.
	/// </summary>
	private void init_food_select_1(){
		int prev_num=select_num_now-1;
		if(prev_num<0){
			prev_num=5;
		}
		file_name=Restaurant_obj.get_food_name(food_type[prev_num],food_num[prev_num]);
		v2d.ChangeSp(Game.obj("food_select_01"),file_name);
		
		int dish_num=Restaurant_obj.get_food_num(food_type[prev_num],food_num[prev_num]);
		x=Restaurant_obj.food_xy[dish_num].x+200 ;
		y=	Restaurant_obj.food_xy[dish_num].y ;
		Game.obj("food_select_01").transform.position=new Vector3(x,y,480);
	}
	/// <summary>
	/// Puts the centre dish into select02 exactly at its rest point from Restaurant_obj.food_xy. It
	/// runs after each slide to snap the centre to the new dish.
	/// </summary>
	private void init_food_select_2(){
		file_name=Restaurant_obj.get_food_name(food_type[select_num_now],food_num[select_num_now]);
		
		v2d.ChangeSp(Game.obj("food_select_02"),file_name);
		
		int dish_num=Restaurant_obj.get_food_num(food_type[select_num_now],food_num[select_num_now]);
		x=Restaurant_obj.food_xy[dish_num].x;
		y=	Restaurant_obj.food_xy[dish_num].y;
		Game.obj("food_select_02").transform.position=new Vector3(x,y,480);
		
	}
	/// <summary>
	/// Loads the next ring dish into select03, wrapping 5 to 0, and places it 200 units below that
	/// dish's rest x so food_move_left can slide it in.
	/// </summary>
	private void init_food_select_3(){
		int next_num=select_num_now+1;
		if(next_num>5){
			next_num=0;
		}
		file_name=Restaurant_obj.get_food_name(food_type[next_num],food_num[next_num]);
		v2d.ChangeSp(Game.obj("food_select_03"),file_name);
		
		
		int dish_num=Restaurant_obj.get_food_num(food_type[next_num],food_num[next_num]);
		x=Restaurant_obj.food_xy[dish_num].x-200;
		y=Restaurant_obj.food_xy[dish_num].y;
		Game.obj("food_select_03").transform.position=new Vector3(x,y,480);
	}
	/// <summary>
	/// Reads touches first, then the mouse with the same logic. The method only sets a step and
	/// loads a side slot; the slide itself runs in later frames.
	/// </summary>
	void touch(){
		foreach(Touch t in Input.touches){
			if(t.phase==TouchPhase.Began){
				// touch_move starts at the press point, so a tap with no Moved phase is a drag of zero.
				touch_move=new Vector2(t.position.x,t.position.y);
				// Only a press that starts on the food_touch collider arms a gesture. z 420 marks
				// it pressed, and every release path sets it back to 380.
				Ray ray=Camera.main.ScreenPointToRay(t.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit)) {
					if(hit.collider.name=="food_touch"){
						Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,420);
						touch_in_range=true;
						
						
						record_xy=new Vector2(t.position.x,t.position.y);
					}
				}
			}
			if(t.phase==TouchPhase.Moved && touch_in_range){
				touch_move=new Vector2( t.position.x,t.position.y);
			}
			if(t.phase==TouchPhase.Ended && touch_in_range){
				touch_in_range=false;
				// Only horizontal travel decides the gesture; the y difference is never used.
				Vector2 distance_2D=new Vector2(touch_move.x-record_xy.x,touch_move.y-record_xy.y);
				
				// Thresholds scale with screen width, using integer division before the float
				// conversion. At 640 pixels wide a swipe needs more than 50 pixels and a tap less
				// than 20, so travel of 20 to 50 pixels either way does nothing. At 1080 wide,
				// 27000/320 gives 84.
				float t_min_dist=25*Screen.width/320;
				
				// A leftward drag turns on the right arrow, loads the next dish into select03 and
				// starts step 1. This branch resets the z itself before returning.
				if(distance_2D.x <-t_min_dist){
					Restaurant_main.arrow.right_on();
					flow=1;
					init_food_select_3();
					Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
					return;
				}else if(distance_2D.x>t_min_dist){
					Restaurant_main.arrow.left_on();
					flow=2;
					init_food_select_1();
					Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
					return;
				}else{
					
					float t_max_tap_dist=10*Screen.width/320;
					// A short drag counts as a tap, judged by a second raycast at the release
					// point. Since the press had to start on food_touch, the left and right
					// colliders act only for a press that began on food_touch and ended on them.
					if(distance_2D.x<t_max_tap_dist && distance_2D.x>-t_max_tap_dist){
						Ray ray=Camera.main.ScreenPointToRay(t.position);
						RaycastHit hit;
						if (Physics.Raycast(ray, out hit)) {
							if(hit.collider.name=="food_touch"){
								// Serving the centre dish: check_ans ends this component and
								// resumes Restaurant_main.
								Restaurant_TipTouch.flow=3;
								
								check_ans();
								
								
								Restaurant_main.arrow.hide_arrow();
							}else if(hit.collider.name=="left"){
								Restaurant_main.arrow.left_on();
								flow=2;
								init_food_select_1();
							}else if(hit.collider.name=="right"){
								Restaurant_main.arrow.right_on();
								flow=1;
								init_food_select_3();
							}
						}
					}
				}
				
				Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
				
			}
		}
		
		
		// Mouse input repeats the touch logic for pointer devices, with the same thresholds and
		// branches.
		if(Input.GetMouseButtonDown(0)){
			touch_move=new Vector2(Input.mousePosition.x,Input.mousePosition.y);
			
			Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit)) {
				if(hit.collider.name=="food_touch"){
					Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,420);
					touch_in_range=true;
					
					
					record_xy=new Vector2(Input.mousePosition.x,Input.mousePosition.y);
				}
			}
		}
		if(Input.GetMouseButton(0) && touch_in_range){
			touch_move=new Vector2( Input.mousePosition.x,Input.mousePosition.y);
		}
		if(Input.GetMouseButtonUp(0) && touch_in_range){
			touch_in_range=false;
			Vector2 distance_2D=new Vector2(touch_move.x-record_xy.x,touch_move.y-record_xy.y);
			
			float t_min_dist=25*Screen.width/320;
			
			if(distance_2D.x <-t_min_dist){
				Restaurant_main.arrow.right_on();
				flow=1;
				init_food_select_3();
				Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
				return;
			}else if(distance_2D.x>t_min_dist){
				Restaurant_main.arrow.left_on();
				flow=2;
				init_food_select_1();
				Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
				return;
			}else{
				
				float t_max_tap_dist=10*Screen.width/320;
				if(distance_2D.x<t_max_tap_dist && distance_2D.x>-t_max_tap_dist){
					Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit hit;
					if (Physics.Raycast(ray, out hit)) {
						if(hit.collider.name=="food_touch"){
							Restaurant_TipTouch.flow=3;
							
							check_ans();
							
							
							Restaurant_main.arrow.hide_arrow();
						}else if(hit.collider.name=="left"){
							Restaurant_main.arrow.left_on();
							flow=2;
							init_food_select_1();
						}else if(hit.collider.name=="right"){
							Restaurant_main.arrow.right_on();
							flow=1;
							init_food_select_3();
						}
					}
				}
			}
			
			Game.obj("food_touch").transform.position=new Vector3(Game.obj("food_touch").transform.position.x,Game.obj("food_touch").transform.position.y,380);
			
		}
		return;
	}
	/// <summary>
	/// Records the served dish for Restaurant_run_eating, sets game_setting.seltavik_dec to 3 if the
	/// dish is correct and 4 if not, and adds Seltavik_send_2times. It then resumes Restaurant_main
	/// at the step it had queued and removes this component.
	/// </summary>
	void check_ans(){
		Restaurant_obj.select_food_type=food_type[select_num_now];
		Restaurant_obj.select_food_num=food_num[select_num_now];
		if(correct_num==select_num_now){
			
			game_setting.seltavik_dec=3;
			this.gameObject.AddComponent("Seltavik_send_2times");
			
			// Read by Restaurant_run_eating to choose the happy or sad reaction and whether a
			// heart is added.
			Restaurant_obj.bb_happy=true;
		}else{
			
			game_setting.seltavik_dec=4;
			this.gameObject.AddComponent("Seltavik_send_2times");
			
			Restaurant_obj.bb_happy=false;
		}
		
		
		// Restaurant_main set record_flow to 10 when it added this component, so its step 10 next
		// adds Restaurant_run_eating.
		Restaurant_main.flow=Restaurant_main.record_flow;
		
		Destroy(this);
		flow=99;
	}
	
	
	
	/// <summary>
	/// Step 1 moves select02 and select03 in +x until select03 passes x -371. It then advances the
	/// ring (5 wraps to 0), redraws the centre at the new dish's exact rest point, hides select03
	/// and returns to step 0.
	/// </summary>
	void food_move_left(){
		select02.transform.Translate(new Vector3(food_move_speed*Time.deltaTime,0,0));
		select03.transform.Translate(new Vector3(food_move_speed*Time.deltaTime,0,0));
		if(select03.transform.position.x>-371){
			flow=0;
			select_num_now++;
			if(select_num_now>5){
				select_num_now=0;
			}
			init_food_select_2();
			
			Game.obj_off(select03);
			
			Restaurant_main.arrow.both_off();
		}
	}
	
	/// <summary>
	/// Step 2 mirrors step 1: select01 and select02 move in -x until select01 passes -371. The ring
	/// then steps back (0 wraps to 5).
	/// </summary>
	void food_move_right(){
		select01.transform.Translate(new Vector3(-food_move_speed*Time.deltaTime,0,0));
		select02.transform.Translate(new Vector3(-food_move_speed*Time.deltaTime,0,0));
		if(select01.transform.position.x<-371){
			flow=0;
			
			select_num_now--;
			if(select_num_now <0){
				select_num_now=5;
			}
			init_food_select_2();
			
			Game.obj_off(select01);
			
			Restaurant_main.arrow.both_off();
		}
	}
}
