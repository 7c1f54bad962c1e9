/*
 * Lifts the glasses box away by tweening it to (432, 750, 1500) over 0.7 seconds with an ease-out
 * sine. When the tween ends, the handler maps Accessories_room01.box_status to the next flow step
 * and removes this component.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room01_goup_glasses_box : MonoBehaviour {

	// Use this for initialization
	void Start () {
		System.Collections.Hashtable arg = new System.Collections.Hashtable();
		arg.Add("easeType", iTween.EaseType.easeOutSine);
		arg.Add("time", 0.7f);
		arg.Add("delay", 0.0f);
		arg.Add("loopType", "none");
		arg.Add("oncomplete", "Accessories_room01_glasses_box_goup_end");
		arg.Add("oncompleteparams", "end");
		arg.Add("oncompletetarget", this.gameObject);
		arg.Add("x", 432);
		arg.Add("y", 750);
		arg.Add("z", 1500);
		
		
		iTween.MoveTo(this.gameObject, arg);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Accessories_room01_glasses_box_goup_end(string f){
		// For example, box_status 1 sets flow to 5, and both 2 and 3 set it to 7. A value outside
		// 0–3 matches no case and leaves flow as it was.
		switch(Accessories_room01.box_status){
			case 0:
				Accessories_room01.flow = 4;
			break;
			
			case 1:
				Accessories_room01.flow = 5;
			break;
			
			case 2:
				Accessories_room01.flow = 7;
			break;
			
			case 3:
				Accessories_room01.flow = 7;
			break;
		}
		Destroy(this);
	}
}
