/*
 * Tweens this box upward to (432, 750, 1500) over 0.7 s with ease-out sine. In the completion
 * callback it moves Accessories_room02.flow on according to Accessories_room02.box_status and
 * removes itself.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room02_goup_radio_box : MonoBehaviour {
	void Start () {
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.easeOutSine);
		args.Add("time", 0.7f);
		args.Add("delay", 0.0f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "Accessories_room02_radio_box_goup_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		args.Add("x", 432);
		args.Add("y", 750);
		args.Add("z", 1500);
		iTween.MoveTo(gameObject, args);
	}

	// Update is called once per frame
	void Update () {
	}

	void Accessories_room02_radio_box_goup_end(string f){
		
		// flow becomes box_status + 4 when the status is 0 to 3, so status 0 gives 4. Other
		// statuses fall through with no change, and the component is removed anyway.
		switch(Accessories_room02.box_status)
		{
		case 0:
			Accessories_room02.flow = 4;
			break;
		case 1:
			Accessories_room02.flow = 5;
			break;
		case 2:
			Accessories_room02.flow = 6;
			break;
		case 3:
			Accessories_room02.flow = 7;
			break;
		}
		
		
		Destroy (this);
	}
}
