/*
 * Second stage of ball selection. It freezes the balls and shows the "enter the land" prompt with
 * its yes and no buttons. "no" hides the prompt and tweens the chosen ball back to its stored
 * place, after which move_end reinstates ChoseBall_main, whose Start shows and kicks the balls
 * again. "yes" sets a select_type for the chosen ball and fades to the Livingroom scene.
 */
using UnityEngine;
using System.Collections;

public class ChoseBall_main_2 : MonoBehaviour
{
	bool touch_flag;

    void Start()
    {
		touch_flag = true;

		Game.obj("01").rigidbody.Sleep();
		Game.obj("05").rigidbody.Sleep();
		Game.obj("07").rigidbody.Sleep();
		Game.obj("08").rigidbody.Sleep();

		Game.obj_on("word EnterTheLand");
		Game.obj_on("word no");
		Game.obj_on("word yes");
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

	bool touch_check(string name)
	{
		if(name == "word no")
		{
			Game.obj_off("word EnterTheLand");
			Game.obj_off("word no");
			Game.obj_off("word yes");

			iTween.ScaleTo(ChoseBall_main.record_ball,new Vector3(0.416f,0.416f,1),2f);
			
			Hashtable ht = new Hashtable();
			ht.Add("easeType", iTween.EaseType.linear);
			ht.Add("time", 0.8f);
			ht.Add("delay", 0);
			ht.Add("loopType", "none");
			
			// move_end runs on this object only when the return move finishes, so ChoseBall_main
			// is not restarted until the ball is back in place.
			ht.Add("oncomplete", "move_end");
			ht.Add("oncompleteparams", "end");
			ht.Add("oncompletetarget", gameObject); 
			
			ht.Add("x", ChoseBall_main.record_ball_x);
			ht.Add("y", ChoseBall_main.record_ball_y);
			ht.Add("z", 500);
			
			iTween.MoveTo(ChoseBall_main.record_ball, ht);

			return true;
		}
		else if(name == "word yes")
		{
			gameObject.AddComponent("FadeOut");
			FadeOut fade_out = (FadeOut)GetComponent("FadeOut");
			if(ChoseBall_main.record_name == "01")
			{
				// Ball names map to select_type as follows: 01 gives 0, 05 gives 4, 07 gives 6 and
				// 08 gives 7. If record_name matches none of them, select_type keeps its value.
				game_setting.select_type = 0;
			}
			else if(ChoseBall_main.record_name == "05")
			{
				game_setting.select_type = 4;
			}
			else if(ChoseBall_main.record_name == "07")
			{
				game_setting.select_type = 6;
			}
			else if(ChoseBall_main.record_name == "08")
			{
				game_setting.select_type = 7;
			}
			fade_out.setScreenNum(Game.get_scenes_id("Livingroom"));
			// The fade component was added before this one is removed, so the scene change still
			// goes ahead.
			Destroy(this);
			return true;
		}
		return false;
	}

	void move_end(string f)
	{
		gameObject.AddComponent("ChoseBall_main");
		Destroy(this);
	}
}
