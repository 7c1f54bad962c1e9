/*
 * Walks Toilet_obj.mon to a fixed point with iTween, then hands control back to Toilet_main by
 * restoring its saved flow.
 */
using UnityEngine;
using System.Collections;

public class Toilet_BB_move_right : MonoBehaviour {
	
	// Use this for initialization
	private int flow;
	
	void Start () {
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			Hashtable args = new Hashtable();			
			args.Add("easeType", iTween.EaseType.linear);			
			args.Add("time", 2.5f);
			args.Add("delay", 0.1f);
			args.Add("loopType", "none");
			// iTween calls move_end on this gameObject about 2.6 s later (0.1 s delay plus 2.5 s
			// of movement).
			args.Add("oncomplete", "move_end");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", this.gameObject);			
			args.Add("x", 441);
			args.Add("y", -59);
			args.Add("z", 1000);
			iTween.MoveTo(Toilet_obj.mon, args);
			Toilet_obj.mon.animation.Play("walk");
			// Case 0 runs only on the first frame, and flow 99 keeps the tween from being started
			// again.
			flow = 99;
			break;
		case 1:
			break;
		case 2:
			break;
		case 3:
			break;
		case 99:
			break;
		}
	}

	void move_end(string f){
		game_setting.bb_rotate_angel = 60;
		Toilet_obj.mon.AddComponent ("bb_rotate");
		Toilet_obj.mon.animation.Play ("idle");
		// Toilet_main set record_flow before adding this component, so it resumes there.
		Toilet_main.flow = Toilet_main.record_flow;
		Destroy (this);
	}
}
