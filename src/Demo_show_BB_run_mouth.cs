using UnityEngine;

/// <summary>
/// While attached, flips the mouth between shapes 1 and 2 every 0.1 seconds; removing the component
/// stops the flipping. Type 5 has no mouth objects in run_mouth, so for it the component idles.
/// </summary>
public class Demo_show_BB_run_mouth : MonoBehaviour {
	float time;
	int flow;
	// Use this for initialization
	void Start () {
		flow = 0;
		if( game_setting.select_type == 5 ) flow = 2;
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		if( time >= 0.1 ) {
			time = 0;
			switch( flow ) {
			case 0:
				run_mouth.change_stand_mouth( 1 );
				flow++;
				break;
			case 1:
				run_mouth.change_stand_mouth( 2 );
				flow--;
				break;
			case 2:
				break;
			}
		}
	}
}
