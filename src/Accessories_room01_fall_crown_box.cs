/// <summary>
/// Drops this box into place by tweening it to (432, 238, 1500) over 0.7 seconds with an ease-in
/// sine. When the tween ends, the end handler adds the button and crown touch components and
/// removes this one.
/// </summary>
public class Accessories_room01_fall_crown_box : UnityEngine.MonoBehaviour {
	// Use this for initialization
	void Start () {
		System.Collections.Hashtable arg = new System.Collections.Hashtable();
		arg.Add("easeType", iTween.EaseType.easeInSine);
		arg.Add("time", 0.7f);
		arg.Add("delay", 0.0f);
		arg.Add("loopType", "none");
		// iTween calls this method by name on this object, so the string must match the handler
		// below.
		arg.Add("oncomplete", "Accessories_room01_crown_box_fall_end");
		arg.Add("oncompleteparams", "end");
		arg.Add("oncompletetarget", this.gameObject);
		arg.Add("x", 432);
		arg.Add("y", 238);
		arg.Add("z", 1500);
		
		
		iTween.MoveTo(this.gameObject, arg);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Accessories_room01_crown_box_fall_end(string f){
		Game.obj("select_bg").AddComponent("Accessories_room01_button_touch");
		Game.obj("Main Camera").AddComponent("Accessories_room01_box_crown_touch");
		
		Destroy(this);
	}
}
