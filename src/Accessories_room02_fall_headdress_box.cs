using UnityEngine;
using System.Collections;

/// <summary>
/// Drops the headdress box to (432, 238, 1500) over 0.7 seconds, then enables the icon and
/// headdress touch handlers.
/// </summary>
public class Accessories_room02_fall_headdress_box : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		Hashtable Ha1 = new Hashtable();
		Ha1.Add("easeType", iTween.EaseType.easeInSine);
		Ha1.Add("time", 0.7f);
		Ha1.Add("delay", 0f);
		Ha1.Add("loopType", "none");
		Ha1.Add("oncomplete", "Accessories_room02_headdress_box_fall_end");
		Ha1.Add("oncompleteparams", "end");
		Ha1.Add("oncompletetarget", gameObject);
		Ha1.Add("x", 432);
		Ha1.Add("y", 238);
		Ha1.Add("z", 1500);
		
		iTween.MoveTo(gameObject, Ha1);
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

	/// <summary>
	/// Called by iTween through oncomplete; renaming it needs the same change in the oncomplete
	/// string.
	/// </summary>
	private void Accessories_room02_headdress_box_fall_end(string s)
	{
		Game.obj("select_bg").AddComponent("Accessories_room02_button_touch");
		Game.obj("Main Camera").AddComponent("Accessories_room02_box_headdress_touch");
		Destroy(this);
	}
}
