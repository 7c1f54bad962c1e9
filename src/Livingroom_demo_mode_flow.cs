using UnityEngine;

/// <summary>
/// After 15 seconds restores Livingroom_main to its saved flow and removes itself.
/// </summary>
public class Livingroom_demo_mode_flow : MonoBehaviour {

	float time;
	bool exit_flag;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Guards the frame between Destroy and actual removal.
		if( exit_flag == true ) {
			return;
		}
		time += Time.deltaTime;
		if( time >= 15 ) {
			time = 0;
			exit_flag = true;
			Livingroom_main.flow = Livingroom_main.record_flow;
			Destroy( this );
		}
	}
}
