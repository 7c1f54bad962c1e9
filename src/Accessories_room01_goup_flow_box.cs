/// <summary>
/// Lifts this box away by tweening it to (432, 750, 1500) over 0.7 seconds with an ease-out sine.
/// On completion, the handler chooses the next Accessories_room01.flow step from box_status and
/// then removes this component.
/// </summary>
public class Accessories_room01_goup_flow_box : UnityEngine.MonoBehaviour {
	// Use this for initialization
	void Start () {
		System.Collections.Hashtable arg = new System.Collections.Hashtable();
		arg.Add("easeType", iTween.EaseType.easeOutSine);
		arg.Add("time", 0.7f);
		arg.Add("delay", 0.0f);
		arg.Add("loopType", "none");
		arg.Add("oncomplete", "Accessories_room01_flow_box_goup_end");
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
	void Accessories_room01_flow_box_goup_end(string f){
		// box_status 0 gives flow 4, 1 gives 5, and 2 or 3 give 7. Any other value leaves flow
		// unchanged, so the room controller stays wherever it was.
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
