/*
 * Listens to the Seltavik decoder for a new bear's arrival. Commands 58, 59 or 60 choose the bear
 * type, and command 9 stops the current bear, sends it toward the newcomer, queues command 49
 * twice and drops the new bear from above. new_bb_flag limits the drop to once, and dec is still
 * reset each frame afterwards. When the fall ends, the parachute gets flow 1 and the new bear gets
 * outside_new_bb_action.
 */
using UnityEngine;
using System.Collections;


public class outside_get_command : MonoBehaviour {
	
	public static int dec=-1;
	public static bool exit_flag;
	public static GameObject new_mon;
	int type;
	public static bool new_bb_flag;
	void Start () {
		exit_flag=false;
		dec=-1;
		new_bb_flag=false;
		Seltavik.start_decode();
	}
	
	// Update is called once per frame
	void Update () {
		
		if(exit_flag){return;}
		if(Seltavik.decode_status==1){
			return; 
		}
		
		if(!game_setting.DEBUG_MODE){
			dec=Seltavik.get_command();
		}
		
		
		if(!new_bb_flag){
		if(dec!=-1){
		if(dec==58||dec==59||dec==60) {
			// 58 maps to type 0, 59 to 1 and 60 to 2. type keeps its last value and is 0 if
			// command 9 comes first.
			type=dec-58;
			Seltavik.clear_command();
			}
		if(dec==9){
		  // Stops the bear's tweens before it walks to the new one.
		  iTween.Stop(outside_obj.mon);
		  // Zero pauses the random wander so its idle timer cannot start another walk.
		  outside_bb_random_move.flow = 0;
		  outside_obj.mon.AddComponent("outside_walk_near_new_bb");
		  outside_touch_bb_move.enable_touch=false;
		  new_a_bb();
		  new_bb_flag=true;	
		  outside_send_command.outside_add_command(49);
		  outside_send_command.outside_add_command(49);
		  Seltavik.clear_command();	
		}}
		}	
		
		dec=-1;
	}
	
	
	
	
	void new_a_bb(){
		switch(type){
		case 0:
			new_mon=(GameObject)Instantiate(Resources.Load("Bear3D/BearPink"));
			new_mon.name="new_mon";
			break;
		case 1:
			new_mon=(GameObject)Instantiate(Resources.Load("Bear3D/BearBlue"));
			new_mon.name="new_mon";
			break;
		case 2:
			new_mon=(GameObject)Instantiate(Resources.Load("Bear3D/BearPink"));
			new_mon.name="new_mon";
		    // Type 2 reuses the pink model with the white texture on its Box02 child.
		    Game.obj("new_mon/Box02").renderer.material.mainTexture=Game.get_sp("Bear3D/white");
			break;
		}
		
		// Starts above the scene at y 650 and, after a two-second delay, eases in over five
		// seconds down to y -210 at z 1300.
		new_mon.transform.position=new Vector3(000,650,1000);
		new_mon.transform.localScale=new Vector3(227,227,227);
		Hashtable data=new Hashtable();
		data.Add("easeType",iTween.EaseType.easeInSine);
		data.Add("time",5.0f);
		data.Add("delay",2.0f);
		data.Add("loopType","none");
		data.Add("oncomplete","outside_new_bb_falling_end");
		data.Add("oncompleteparams","end");
		data.Add("oncompletetarget",this.gameObject);
		data.Add("x",0);
		data.Add("y",-210);
		data.Add("z",1300);
		outside_obj.Parachute.AddComponent("outside_run_parachute2");
		iTween.MoveTo(new_mon,data);
	}

	/// <summary>
	/// Runs on this object as the tween's oncompletetarget, not on the falling bear.
	/// </summary>
	void outside_new_bb_falling_end(string f){
		outside_run_parachute2.flow=1;
		new_mon.AddComponent("outside_new_bb_action");
	}
}
