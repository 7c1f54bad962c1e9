/*
 * Moves this object to position (432, 238, 1500) over 0.7 s on an ease-in sine curve. When iTween
 * reports that the move is done, it adds this room's touch components and removes itself.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room02_fall_radio_box : MonoBehaviour {
	void Start () {
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.easeInSine);
		args.Add("time", 0.7f);
		args.Add("delay", 0.0f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "Accessories_room02_radio_box_fall_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		args.Add("x", 432);
		args.Add("y", 238);
		args.Add("z", 1500);
		iTween.MoveTo(gameObject, args);
	}

	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// iTween calls this by name with the "end" parameter, and the string is ignored. Because the
	/// select_bg and camera touch components are added only here, they exist only after the fall
	/// has finished.
	/// </summary>
	void Accessories_room02_radio_box_fall_end(string f){
		Game.obj ("select_bg").AddComponent ("Accessories_room02_button_touch");
		Game.obj ("Main Camera").AddComponent ("Accessories_room02_box_radio_touch");
		Destroy (this);
	}
}
