/*
 * Drives the return-from-living-room scene as a step machine over the static flow. Each action
 * step attaches a per-character component chosen by game_setting.select_type, advances record_flow
 * and parks at 99. The attached component later copies record_flow back into flow to resume the
 * sequence. Timed steps wait 0.5 seconds, and step 98 attaches the matching main component and
 * removes this one.
 */
using UnityEngine;

public class StarOutside_from_livingroom_main : MonoBehaviour {
	public static int flow;
	public static int record_flow;
	float time;

	/// <summary>
	/// The three lists share one order, so index select_type picks the same character in each; a
	/// select_type outside 0-7 throws.
	/// </summary>
	string[] main_name = new string[8]{"StarOutside_main","LovesOutside_main","MuseOutside_main","WindyOutside_main","SpringyOutside_main","DiamondOutside_main","CurlsOutside_main","SquiggyOutside_main"};
	string[] door_open_name = new string[8]{"StarOutside_door_open","LovesOutside_door_open","MuseOutside_door_open","WindyOutside_door_open","SpringyOutside_door_open","DiamondOutside_door_open","CurlsOutside_door_open","SquiggyOutside_door_open"};
	string[] door_close_name = new string[8]{"StarOutside_door_close","LovesOutside_door_close","MuseOutside_door_close","WindyOutside_door_close","SpringyOutside_door_close","DiamondOutside_door_close","CurlsOutside_door_close","SquiggyOutside_door_close"};

	// Use this for initialization
	void Awake () {
	}

	void Start () {
		flow = 0;
		record_flow =0;
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			StarOutside_obj.door.AddComponent(door_open_name[game_setting.select_type]);
			record_flow ++;
			flow = 99;
			break;
		case 1:
			time += Time.deltaTime;
			if(time >= 0.5f){
				time = 0;
				record_flow ++;
				flow ++;
			}
			break;
		case 2:
			this.gameObject.AddComponent("StarOutside_show_mommy_from_livingroom");
			record_flow ++;
			flow = 99;
			break;
		case 3:
			time += Time.deltaTime;
			if(time >= 0.5f){
				time = 0;
				record_flow ++;
				flow ++;
			}
			break;
		case 4:
			StarOutside_obj.door.AddComponent(door_close_name[game_setting.select_type]);
			record_flow ++;
			flow = 99;
			break;
		case 5:
			this.gameObject.AddComponent("StarOutside_go_out");
			// Jumps record_flow straight to 98, so that when StarOutside_go_out finishes it
			// resumes at the hand-off step.
			record_flow = 98;
			flow = 99;
			break;
		case 6:// for star still empty
			record_flow ++;
			flow = 99;
			break;
		case 7:
			record_flow ++;
			flow = 99;
			break;
		case 8:
			record_flow = 98;
			flow = 99;
			break;
		case 9:
			break;
		case 10:
			break;
		//leave this class
		case 98:
			this.gameObject.AddComponent(main_name[game_setting.select_type]);
			Destroy(this);
			flow = 99;
			break;

		case 99:
			break;
		}
	}
}
