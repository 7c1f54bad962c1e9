/*
 * Drops the hairband box to (432, 238, 1500) over 0.7 seconds with iTween, then turns on the icon
 * buttons and the hairband touch handler.
 */
using UnityEngine;
using System.Collections;

public class Accessories_room02_fall_hairband_box : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.easeInSine);
		args.Add("time", 0.7f);
		args.Add("delay", 0f);
		args.Add("loopType", "none");
		// The name must match the callback below, which iTween calls on this object with "end".
		args.Add("oncomplete", "Accessories_room02_hairband_box_fall_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		args.Add("x", 432);
		args.Add("y", 238);
		args.Add("z", 1500);
		
		iTween.MoveTo(gameObject, args);
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

	private void Accessories_room02_hairband_box_fall_end(string s)
	{
		// Adding these only after the move ends means taps are not handled while the box is still
		// falling.
		Game.obj("select_bg").AddComponent("Accessories_room02_button_touch");
		Game.obj("Main Camera").AddComponent("Accessories_room02_box_hairband_touch");
		// Removed once done so a second callback cannot add duplicates.
		Destroy(this);
	}

}
