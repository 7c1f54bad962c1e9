/*
 * Drops the glasses box by tweening it to (432, 238, 1500) over 0.7 seconds and resets
 * Accessories_room01.glasses_page_status to 0. When the tween ends, the handler adds the button
 * and glasses touch components and removes this one.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room01_fall_glasses_box : MonoBehaviour {

	// Use this for initialization
	void Start () {
		System.Collections.Hashtable arg = new System.Collections.Hashtable();
		arg.Add("easeType", iTween.EaseType.easeInSine);
		arg.Add("time", 0.7f);
		arg.Add("delay", 0.0f);
		arg.Add("loopType", "none");
		arg.Add("oncomplete", "Accessories_room01_glasses_box_fall_end");
		arg.Add("oncompleteparams", "end");
		arg.Add("oncompletetarget", this.gameObject);
		arg.Add("x", 432);
		arg.Add("y", 238);
		arg.Add("z", 1500);
		
		
		iTween.MoveTo(this.gameObject, arg);
		
		// This is set when the fall starts, so the status is already 0 before the box lands.
		Accessories_room01.glasses_page_status = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Accessories_room01_glasses_box_fall_end(string f){
		Game.obj("select_bg").AddComponent("Accessories_room01_button_touch");
		Game.obj("Main Camera").AddComponent("Accessories_room01_box_glasses_touch");
		
		Destroy(this);
	}
}
