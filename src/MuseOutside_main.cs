/*
 * Wanders the shared mommy object around the scene: a random pause in flow 99 leads to a tween
 * toward a random point, and the tween callback mommy_move_end starts the next pause. Each frame
 * it also rescales her by height and checks taps. Tapping door_touch walks her along path objects
 * "1" to "4", after which MuseOutside_exit takes over. The feet and swing components are started
 * and stopped through their static flow fields.
 */
using UnityEngine;
using System.Collections;

public class MuseOutside_main : MonoBehaviour
{
	public static bool door_open_status = false;
	
	public static int mommy_direction;
	/// <summary>
	/// 99 counts down the pause, 0 then 1 start a move over two frames, and 98 waits for a tween
	/// callback.
	/// </summary>
	public static int flow;
	float time;
	float next_time;
	
	
	int rand;
	/// <summary>
	/// Set once the player taps the door or the ball area, so touch() ignores all later input.
	/// </summary>
	bool back_home;
	float demo_mode_time;

	void Awake()
	{
		
	}

	void Start()
	{

		set_mommy_direction(0);
		flow = 99;
		time = 0;
		// The int overload gives 2, 3 or 4 seconds before the first move.
		next_time = Random.Range(2,5);
		
	}

	void Update()
	{
		touch();
		mommy_scale();
		switch(flow)
		{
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
				if(time >= next_time)
				{		
					time = 0;
					flow = 0;
				}
				break;
		}

	}
	void touch()
	{
		if(back_home == true) return;
		foreach(Touch t in Input.touches)
		{
			if(t.phase == TouchPhase.Ended)
			{
				// Ended touches and mouse presses both raycast from the main camera; only the name
				// of the collider hit decides the action.
				Ray ray = Camera.main.ScreenPointToRay(t.position);
				RaycastHit hit;
				if(Physics.Raycast(ray,out hit))
				if(touch_check(hit.collider.name))
				{

				}
			}
		}
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = new Ray();
			RaycastHit hit;
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray,out hit))
			{
				if(touch_check(hit.collider.name))
				{

				}
			}
		}
	}

	bool touch_check(string name)
	{
		if(name == "door_touch")
		{
			// Setting back_home before the walk starts means a second tap cannot restart the
			// homeward tween.
			back_home = true;
			mommy_back_to_home();
			return true;
		}
		if(name == "touch to chose")
		{
			gameObject.AddComponent("FadeOut");
			FadeOut fo = (FadeOut)GetComponent("FadeOut");
			fo.setScreenNum(Game.get_scenes_id("chose ball"));
			back_home = true;

			return true;
		}
	
		
		return false;
		
	}

	void set_mommy_direction(int n)
	{
		// Hiding all three sprites and clearing the mirror first leaves exactly one view for n of
		// 0 to 3; any other n shows none.
		StarOutside_obj.mommy_front.SetActive(false);
		StarOutside_obj.mommy_back.SetActive(false);
		StarOutside_obj.mommy_left.SetActive(false);
		StarOutside_obj.mommy_left.transform.localScale = new Vector3(1,1,1);
		mommy_direction = n;
		switch(n)
		{
			case 0:StarOutside_obj.mommy_front.SetActive(true);
				break;
			case 1:StarOutside_obj.mommy_back.SetActive(true);
				break;
			case 2:StarOutside_obj.mommy_left.SetActive(true);
				break;
			case 3:StarOutside_obj.mommy_left.SetActive(true);
				// Direction 3 reuses the side sprite, flipped by a negative x scale.
				StarOutside_obj.mommy_left.transform.localScale = new Vector3(-1,1,1);
				break;
		}
	}

	void mommy_scale()
	{
		// At y=-370 the scale is 1.2; at y=80, range 450 gives 0.85 and a scale of 0.35; at y=-300
		// it is about 1.07, so she shrinks as she moves up.
		float range = StarOutside_obj.mommy.transform.position.y - -370;
		float scale =  0.85f*(range/450);

		StarOutside_obj.mommy.transform.localScale = new Vector3(1.2f -scale,1.2f-scale,1f);
	}
	void moveto_random_location()
	{
		Vector3 target = new Vector3(0,0,500);

	
		float distance ;
	
		// Redraws until the target is at least 70 units from her current position, measured in 3D
		// including z; this wander band sits lower than the Loves scene's.
		do
		{
			target.x = Random.Range(-200, 200);
			target.y = Random.Range(-210, -350);
			distance = Vector3.Distance(StarOutside_obj.mommy.transform.position,target);
		}while(distance < 70);
	

		int move_time = 5;

		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.easeInOutSine);
		args.Add("time", move_time);

		args.Add("delay", 0.1f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "mommy_move_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		args.Add("x",target.x);
		args.Add("y",target.y);
		args.Add("z", 500f);
		iTween.MoveTo(StarOutside_obj.mommy,args);


		int x_diff = (int)target.x - (int)StarOutside_obj.mommy.transform.position.x;
		int y_diff = (int)target.y - (int)StarOutside_obj.mommy.transform.position.y;


		// Integer division halves x_diff, so x_diff 100 with y_diff 60 (60 > 50) picks front or
		// back, while y_diff 40 picks a side view.
		if(Mathf.Abs(y_diff) > (Mathf.Abs(x_diff)/2))
		{
			if(target.y > StarOutside_obj.mommy.transform.position.y )
			{
				set_mommy_direction(1);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
			}
			else
			{
				set_mommy_direction(0);
				StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
				// Front moves start both the swing and the front feet, back moves only the swing,
				// and side moves only the side feet.
				MuseOutside_mommy_feet.flow = 1;
			}
		}
		else
		{
			
			if(target.x >= StarOutside_obj.mommy.transform.position.x)
			{		
				set_mommy_direction(3);
				MuseOutside_mommy_feet_L.flow = 1;
			}
			else if(target.x < StarOutside_obj.mommy.transform.position.x)
			{
				
				set_mommy_direction(2);
				MuseOutside_mommy_feet_L.flow = 1;
			}
		}

	}
	/// <summary>
	/// Runs as the tween's oncomplete callback: it faces her front, stops feet and swing through
	/// their static flow, and schedules the next pause.
	/// </summary>
	void mommy_move_end(string idx)
	{
		set_mommy_direction(0);
		flow = 99;

		MuseOutside_mommy_feet.flow = 2;
		MuseOutside_mommy_feet_L.flow = 2;
		StarOutside_walking_swing.flow = 2;
		time = 0;
		// The int overload gives 0 to 9 s, and draws of 0 or 1 become 0, so she sets off again on
		// the next frame.
		next_time = Random.Range(0,10);
		if(next_time < 2)
		{
			next_time = 0;
		}

	}
	void mommy_back_to_home()
	{
		// 98 stops Update from starting a random move while the homeward tween runs.
		flow = 98;
		
		Transform[] path ={
			GameObject.Find("1").transform,
			GameObject.Find("2").transform,
			GameObject.Find("3").transform,
			GameObject.Find("4").transform
							};

		Hashtable args = new Hashtable();
		args.Add("path",path);
		args.Add("easeType", iTween.EaseType.easeInOutSine);
		args.Add("time", 5f);
		args.Add("delay", 0.1f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "mommy_backhome_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		iTween.MoveTo(StarOutside_obj.mommy,args);
		set_mommy_direction(1);
		StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
	}
	void mommy_backhome_end(string idx)
	{
		// Stops the swing; MuseOutside_exit then takes over on this object and this component
		// removes itself.
		StarOutside_walking_swing.flow = 2;
		gameObject.AddComponent("MuseOutside_exit");
		Destroy(this);
	}
	void demo_mode_flow()
	{
		// Accumulates across calls; after 15 s in total it sends her home the same way a door tap
		// does.
		demo_mode_time += Time.deltaTime;
	
		if(demo_mode_time >= 15)
		{
			demo_mode_time = 0;
			back_home = true;
			mommy_back_to_home();
		}
	}
}
