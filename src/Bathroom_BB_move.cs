/*
 * On the first Update, it walks the shared Bathroom_obj.mon model in a straight line to (416,
 * -205, 1200) over 2.5 s after a 0.1 s delay, playing "walk". flow 99 then idles until the move
 * ends.
 */
using UnityEngine;
using System.Collections;

public class Bathroom_BB_move : MonoBehaviour {
	int flow;
	
	void Start () {
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
	    	Hashtable args = new Hashtable();
			args.Add("easeType", iTween.EaseType.linear );	
			args.Add("time", 2.5f);
	        args.Add("delay", 0.1f);
	        args.Add("loopType", "none");
			args.Add("oncomplete", "move_end");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", gameObject);
			args.Add("x", 416);
			args.Add("y", -205);
			args.Add("z", 1200);
			iTween.MoveTo(Bathroom_obj.mon , args );	
			Bathroom_obj.mon.animation.Play("walk");
			flow = 99;
			break;
		case 99:
			break;
		}
	}

	/// <summary>
	/// iTween calls this on this object because oncompletetarget is gameObject, even though the
	/// tween moves mon. It sets a 180 degree turn angle, adds bb_rotate to mon, plays "idle" and
	/// removes this component.
	/// </summary>
	void move_end(string f){
		game_setting.bb_rotate_angel = 180f;
		Bathroom_obj.mon.AddComponent("bb_rotate");
		Bathroom_obj.mon.animation.Play("idle");
		Destroy (this);
	}	
}
