/*
 * Walks the object named mon to a fixed point with iTween while its walk animation plays. On
 * arrival mon switches to idle facing 180 degrees, the room's state machine resumes from
 * next_flow, the buttons are re-enabled and this component removes itself.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room01_bb_walk_to_location : MonoBehaviour {
	void Start () {
		bb_moveto_location();
	}
	
	void Update () {
		
	}
	
	private void bb_moveto_location(){
		int x = 397, y = -361;
		int time = 4;
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear);
		args.Add("time", time);
		args.Add("delay", .1f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "bb_move_end");
		args.Add("oncompleteparams", "end");
		// The callback is sent to this object, which carries this component, so bb_move_end is
		// reached.
		args.Add("oncompletetarget", gameObject);
		args.Add("x", x);
		args.Add("y", y);
		args.Add("z", 1000);
		
		Game.obj("mon").animation.Play("walk");
		iTween.MoveTo(Game.obj("mon"), args);
	}
	
	private void bb_move_end(string str){
		Game.stop_anim(Game.obj("mon"), "walk");
		Game.obj("mon").animation.Play("idle");
		Game.rotate_to(Game.obj("mon"), new Vector3(0,180,0));
		Accessories_room01.flow = Accessories_room01.next_flow;
		button_flow.flow = 1;
		
		Destroy(this);
	}
}
