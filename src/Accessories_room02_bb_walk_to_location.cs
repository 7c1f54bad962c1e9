/*
 * Start walks "mon" linearly to (397, -361, 1000) over 4 seconds after a 0.1-second delay, playing
 * "walk". When the tween ends, bb_move_end stops the walk, plays "idle", turns the character,
 * copies Accessories_room02.next_flow into flow, sets button_flow.flow to 1 and removes this
 * component.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room02_bb_walk_to_location : MonoBehaviour {

	// Use this for initialization
	void Start () {
	bb_moveto_location();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void bb_moveto_location(){
		int x = 397;
		int y = -361;
		int time = 4;

		
		System.Collections.Hashtable arg = new System.Collections.Hashtable();
			arg.Add("easeType", iTween.EaseType.linear);
			arg.Add("time",time);
			arg.Add("delay",0.1f);
			arg.Add("loopType","none");
			arg.Add("oncomplete","bb_move_end");
			arg.Add("oncompleteparams","end");
			// The tween moves mon, but the callback targets this object, so bb_move_end must stay
			// on this component.
			arg.Add("oncompletetarget",this.gameObject);
			arg.Add("x",x);
			arg.Add("y",y);
			arg.Add("z",1000);
			
			Game.obj("mon").animation.Play("walk");
			
		iTween.MoveTo(Game.obj("mon"), arg);
	}
	
	void bb_move_end(string f){
		Game.stop_anim(Game.obj("mon"),"walk");
		Game.obj("mon").animation.Play("idle");
		
		Game.rotate_to(Game.obj("mon"),new Vector3(0,180,0));
	
		Accessories_room02.flow = Accessories_room02.next_flow;
		button_flow.flow = 1;
	
		Destroy(this);
	}  
}
