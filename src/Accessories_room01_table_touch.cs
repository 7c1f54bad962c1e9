/// <summary>
/// Waits for the table to be touched, then starts the fade and dismisses the hint.
/// </summary>
public class Accessories_room01_table_touch : UnityEngine.MonoBehaviour {
	bool end_flag;
	
	// Use this for initialization
	void Start () {
	  end_flag = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Destroy only takes effect at the end of the frame, so this flag stops a second trigger
		// before then.
		if(end_flag){
			return;
		}
		
		
		if(this.gameObject.name == Game.touch){
			end_flag = true;
			// Setting 99 makes the hint script hide the tip and remove itself.
			Accessories_room01_RunTipAfter3s.flow = 99;
			this.gameObject.AddComponent("Accessories_room01_table_fade_out");
			Destroy(this);
		}
		
	}
}
