/*
 * Runs the ball-selection screen. Start shows each ball whose searching_mommy preference is 1 and
 * pushes all four with a random force. Update then turns an ended touch or a mouse press into a
 * raycast and passes the hit collider's name to touch_check. Picking a ball stops and hides the
 * balls, shows the chosen one, stores it in the static record fields and tweens it to the centre.
 * When the move ends, AnimationEnd swaps this component for ChoseBall_main_2, which reads those
 * fields. Any accepted hit clears touch_flag, which stops further input.
 */
using UnityEngine;
using System.Collections;

public class ChoseBall_main : MonoBehaviour
{
	bool touch_flag;

	/// <summary>
	/// Static so ChoseBall_main_2 can tween the chosen ball back to record_ball_x and
	/// record_ball_y.
	/// </summary>
	public static GameObject record_ball;
	public static float record_ball_x;
	public static float record_ball_y;

	public static string record_name;

    void Start()
    {
		touch_flag = true;

		all_ball_enable();

		all_ball_get_run();
    }
    void Update()
    {
		if(touch_flag == true)
		{
			TapMove();
		}
    }
	
	void TapMove()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Ended)
			{
				
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if(Physics.Raycast(ray, out hit) == true)
				{
					if(touch_check(hit.collider.name) == true)
						touch_flag = false;
				}
			}
		}
		
		if(Input.GetMouseButtonDown(0)) 
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray, out hit) == true)
			{
				if(touch_check(hit.collider.name) == true)
					touch_flag = false;
			}
		}
	}

	/// <summary>
	/// Each ball answers to three collider names, such as 05-1 to 05-3, and all three map to the
	/// ball object "05". An unknown name returns false, so input stays enabled.
	/// </summary>
	bool touch_check(string name)
	{
		if(name == "01-1" || name == "01-2" || name == "01-3")
		{
			// Velocities are zeroed before every ball is hidden. ball_move_and_scale then
			// reactivates only the chosen one.
			all_ball_sleep();
			all_ball_disable();
			ball_move_and_scale("01");
			return true;
		}
		if(name == "05-1" || name == "05-2" || name == "05-3")
		{
			all_ball_sleep();
			all_ball_disable();
			ball_move_and_scale("05");
			return true;
		}
		if(name == "07-1" || name == "07-2" || name == "07-3")
		{
			all_ball_sleep();
			all_ball_disable();
			ball_move_and_scale("07");
			return true;
		}
		if(name == "08-1" || name == "08-2" || name == "08-3")
		{
			all_ball_sleep();
			all_ball_disable();
			ball_move_and_scale("08");
			return true;
		}
		if(name == "touch to mainmenu")
		{
			gameObject.AddComponent("FadeOut");
			FadeOut fadeout_scene = (FadeOut)GetComponent("FadeOut");
			fadeout_scene.setScreenNum(Game.get_scenes_id("mainmenu"));
			return true;
		}
		return false;
	}

	void ball_move_and_scale(string ballname)
	{
		Game.obj_on(ballname);

		GameObject ball;
		ball = Game.obj(ballname);

		record_name = ballname;
		record_ball = ball;
		// Read before the tween starts, so this is the resting place that a "no" answer returns
		// the ball to.
		record_ball_x = ball.transform.position.x;
		record_ball_y = ball.transform.position.y;

		// The scale tween lasts 2 s while the move lasts 0.8 s, so AnimationEnd fires while the
		// ball is still growing.
		iTween.ScaleTo(ball,new Vector3(1,1,1),2f);
		
		Hashtable ht = new Hashtable();
		ht.Add("easeType", iTween.EaseType.linear);
		ht.Add("time", 0.8f);
		ht.Add("delay", 0);
		ht.Add("loopType", "none");
		
		// When the move finishes, iTween sends AnimationEnd to this component's GameObject with
		// the string below as its argument.
		ht.Add("oncomplete", "AnimationEnd");
		ht.Add("oncompleteparams", "AnimationEnd");
		ht.Add("oncompletetarget", gameObject); 
		
		ht.Add("x", 0);
		ht.Add("y", 212);
		ht.Add("z", 500);
		
		iTween.MoveTo(ball, ht);
	}
	
	void AnimationEnd(string f)
	{
		gameObject.AddComponent("ChoseBall_main_2");
		Destroy(this);
	}

	void all_ball_disable()
	{
		Game.obj_off("01");
		Game.obj_off("05");
		Game.obj_off("07");
		Game.obj_off("08");
	}

	void all_ball_enable()
	{
		if(PlayerPrefs.GetInt("searching_mommy01",0) == 1)
		{
			Game.obj_on("01");
		}
		if(PlayerPrefs.GetInt("searching_mommy05",0) == 1)
		{
			Game.obj_on("05");
		}
		if(PlayerPrefs.GetInt("searching_mommy07",0) == 1)
		{
			Game.obj_on("07");
		}
		if(PlayerPrefs.GetInt("searching_mommy08",0) == 1)
		{
			Game.obj_on("08");
		}
	}

	void all_ball_sleep()
	{
		Game.obj("01").rigidbody.velocity = Vector3.zero;
		Game.obj("01").rigidbody.angularVelocity = Vector3.zero;
		Game.obj("05").rigidbody.velocity = Vector3.zero;
		Game.obj("05").rigidbody.angularVelocity = Vector3.zero;
		Game.obj("07").rigidbody.velocity = Vector3.zero;
		Game.obj("07").rigidbody.angularVelocity = Vector3.zero;
		Game.obj("08").rigidbody.velocity = Vector3.zero;
		Game.obj("08").rigidbody.angularVelocity = Vector3.zero;
	}

	void all_ball_get_run()
	{
		int x;
		int y;

        // With integer arguments Random.Range excludes the maximum, so each component falls
        // between -4000 and 3999. For example, a roll of 2500 and -1200 pushes the ball right and
        // down.
        x = Random.Range(-4000,4000);
		y = Random.Range(-4000,4000);
        Game.obj("01").rigidbody.AddForce(new Vector3(x,y,0));

		x = Random.Range(-4000,4000);
		y = Random.Range(-4000,4000);
		Game.obj("05").rigidbody.AddForce(new Vector3(x,y,0));

		x = Random.Range(-4000,4000);
		y = Random.Range(-4000,4000);
		Game.obj("07").rigidbody.AddForce(new Vector3(x,y,0));

		x = Random.Range(-4000,4000);
		y = Random.Range(-4000,4000);
		Game.obj("08").rigidbody.AddForce(new Vector3(x,y,0));
	}
}
