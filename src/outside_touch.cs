/*
 * Sends ended touches and left clicks to the object under the pointer, matched by collider name.
 * Each press also zeroes outside_check_boring.time. A tap on door_touch while close_touch is clear
 * sends the pet home. A tap on "touch to chose" fades to the main menu. Both set end_flag so that
 * later frames ignore input.
 */
using UnityEngine;

public class outside_touch : MonoBehaviour {
	/// <summary>
	/// outside_touch_bb_move sets this while the pet is held, which blocks the door tap until the
	/// pet comes back down.
	/// </summary>
	public static bool close_touch = false;//閉じておく
	private bool end_flag;

	// Use this for initialization
	void Start () {
		close_touch = false;
		end_flag = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(end_flag) return;

		//フラグが落ちている時は受け付ける
		foreach(Touch touch in Input.touches){
			if(touch.phase == TouchPhase.Ended){
				outside_check_boring.time = 0;
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if(Physics.Raycast(ray,out hit)){
					touch_check(hit.collider.name);
				}
			}
		}

		if (Input.GetMouseButtonDown(0)){
			outside_check_boring.time = 0;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if(Physics.Raycast(ray,out hit)){
				touch_check(hit.collider.name);
			}
		}
	}

	private void touch_check(string name){
		if (!close_touch && name == "door_touch") {
			//うろうろ止める
			Game.destroy_component (outside_obj.mon, "outside_bb_random_move");

			close_touch = true;
			end_flag = true;

			//家に帰る
			outside_obj.mon.AddComponent("outside_go_back_home");

			Game.destroy_component (outside_obj.mon, "outside_touch_bb_move");
		}

		if(name == "touch to chose"){
			gameObject.AddComponent("FadeOut");
			FadeOut fadeOut= (FadeOut)GetComponent("FadeOut") ;
			fadeOut.setScreenNum(Game.get_scenes_id("Mainmenu"));

			outside_bb_random_move.flow = 0;
			close_touch = true;
			end_flag = true;
			// Stops every running tween, not only the pet's, before the scene changes.
			iTween.Stop();

			Game.destroy_component(outside_obj.mon,"outside_touch_bb_move");

			Destroy(this);
		}
	}
}
