/*
 * Walks the mommy object out along scene markers named by digits, using a six-second iTween move,
 * with a path length that depends on game_setting.select_type. While she moves, it rescales her
 * every frame by her height and starts every character's feet animation. On arrival it stops the
 * feet, moves her down 3 units, resumes StarOutside_from_livingroom_main at its record_flow and
 * removes itself.
 */
using UnityEngine;
using System.Collections;

public class StarOutside_go_out : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Each case replaces this array with one sized to that character's path, from three to six
		// points.
		Transform[] tween_path = new Transform[6];
		
		switch (game_setting.select_type) {
		case 0:
			// Markers are read from the highest number down to 1, the reverse of the order
			// StarOutside_main uses to walk home.
			tween_path = new Transform[6];{tween_path[0] = GameObject.Find("6").transform;
				tween_path[1] = GameObject.Find("5").transform;
				tween_path[2] = GameObject.Find("4").transform;
				tween_path[3] = GameObject.Find("3").transform;
				tween_path[4] = GameObject.Find("2").transform;
				tween_path[5] = GameObject.Find("1").transform;}
			break;
		case 1:
			tween_path = new Transform[4];{tween_path[0] = GameObject.Find("4").transform;
				tween_path[1] = GameObject.Find("3").transform;
				tween_path[2] = GameObject.Find("2").transform;
				tween_path[3] = GameObject.Find("1").transform;}
			break;
		case 2:
			tween_path = new Transform[4];{tween_path[0] = GameObject.Find("4").transform;
				tween_path[1] = GameObject.Find("3").transform;
				tween_path[2] = GameObject.Find("2").transform;
				tween_path[3] = GameObject.Find("1").transform;}
			break;
		case 3:
			tween_path = new Transform[5];{tween_path[0] = GameObject.Find("5").transform;
				tween_path[1] = GameObject.Find("4").transform;
				tween_path[2] = GameObject.Find("3").transform;
				tween_path[3] = GameObject.Find("2").transform;
				tween_path[4] = GameObject.Find("1").transform;}
			break;
		case 4:
			tween_path = new Transform[3];{tween_path[0] = GameObject.Find("3").transform;
				tween_path[1] = GameObject.Find("2").transform;
				tween_path[2] = GameObject.Find("1").transform;}
			break;
		case 5:
			tween_path = new Transform[5];{tween_path[0] = GameObject.Find("5").transform;
				tween_path[1] = GameObject.Find("4").transform;
				tween_path[2] = GameObject.Find("3").transform;
				tween_path[3] = GameObject.Find("2").transform;
				tween_path[4] = GameObject.Find("1").transform;}
			break;
		case 6:
			tween_path = new Transform[5];{tween_path[0] = GameObject.Find("5").transform;
				tween_path[1] = GameObject.Find("4").transform;
				tween_path[2] = GameObject.Find("3").transform;
				tween_path[3] = GameObject.Find("2").transform;
				tween_path[4] = GameObject.Find("1").transform;}
			break;
		case 7:
			tween_path = new Transform[4];{tween_path[0] = GameObject.Find("4").transform;
				tween_path[1] = GameObject.Find("3").transform;
				tween_path[2] = GameObject.Find("2").transform;
				tween_path[3] = GameObject.Find("1").transform;}
			break;
		}

		// iTween reads these keys by name; oncomplete calls mommy_backhome_end on this gameObject
		// with the string "end" after the 0.1 second delay and the 6 second walk.
		Hashtable hash = new Hashtable();
		hash.Add("path",tween_path);
		hash.Add("easeType", iTween.EaseType.linear);
		hash.Add("time",6.0f);
		hash.Add("delay", 0.1f);
		hash.Add("loopType", "none");
		hash.Add("oncomplete", "mommy_backhome_end");
		hash.Add("oncompleteparams", "end");
		hash.Add("oncompletetarget", gameObject);	
		iTween.MoveTo(StarOutside_obj.mommy,hash);
		
		// Every character's feet flag is set to 1, the animating state, regardless of select_type.
		StarOutside_mommy_feet.flow = 1;
		LovesOutside_mommy_feet.flow = 1;
		MuseOutside_mommy_feet.flow = 1;
		WindyOutside_mommy_feet.flow = 1;
		SpringyOutside_mommy_feet.flow = 1;
		DiamondOutside_mommy_feet.flow = 1;
		CurlsOutside_mommy_feet.flow = 1;
		SquiggyOutside_mommy_feet.flow = 1;
		StarOutside_obj.mommy.AddComponent("StarOutside_walking_swing");
	}
	
	// Update is called once per frame
	void Update () {
		mommy_scale();
	}
	void mommy_scale(){
		// Scale shrinks as y rises: at y = -370 range is 0 and the scale is 1.2; at y = 80 range
		// is 450 and the scale is 1.2 - 0.85 = 0.35.
		float range = StarOutside_obj.mommy.transform.position.y+370;
		float add_scale = 0.85f*(range/450);
		StarOutside_obj.mommy.transform.localScale = new Vector3(1.2f-add_scale,1.2f-add_scale,1);
	}
	/// <summary>
	/// iTween calls this by name through oncomplete; the string argument is not read.
	/// </summary>
	void mommy_backhome_end(string f){
		StarOutside_mommy_feet.flow = 2;
		LovesOutside_mommy_feet.flow = 2;
		MuseOutside_mommy_feet.flow = 2;
		WindyOutside_mommy_feet.flow = 2;
		SpringyOutside_mommy_feet.flow = 2;
		DiamondOutside_mommy_feet.flow = 2;
		CurlsOutside_mommy_feet.flow = 2;
		SquiggyOutside_mommy_feet.flow = 2;
		StarOutside_obj.mommy.transform.position = new Vector3(StarOutside_obj.mommy.transform.position.x,StarOutside_obj.mommy.transform.position.y-3,StarOutside_obj.mommy.transform.position.z);
		StarOutside_walking_swing.flow = 2;
		StarOutside_from_livingroom_main.flow = StarOutside_from_livingroom_main.record_flow;
		Destroy(this);
	}
}
