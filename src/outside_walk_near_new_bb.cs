/*
 * Walks the pet to (-150,-240) over 3 s while Bear animation 0 loops. It then turns the pet to 180
 * degrees, plays animation 7 once and removes itself.
 */
using UnityEngine;

public class outside_walk_near_new_bb : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		move_to_location();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void move_to_location(){
		Vector3 target = new Vector3(-150f,-240f,1000f);
		
		// Heading in degrees from the pet to the target; from (150,-240), atan2 gives 180, so the
		// pet turns to -90.
		float rot_ang = Mathf.Atan2(target.y - transform.position.y,target.x - transform.position.x) * 180 / Mathf.PI;
		game_setting.bb_rotate_angel = 90-rot_ang;
		gameObject.AddComponent("bb_rotate");
		
		int movetime = 3;
		
		iTween.MoveTo (this.gameObject, 
		               iTween.Hash (
			"easeType", iTween.EaseType.linear,
			"time", movetime,
			"delay", 0f,
			"loopType", "none", "oncomplete", "outside_walk_near_new_bb_end", "oncompleteparams", "end",
			"oncompletetarget", gameObject,
			"x", target.x, "y", target.y, "z", target.z));
		
		Bear.play(0,true);
	}
	
	void outside_walk_near_new_bb_end(string f){
		game_setting.bb_rotate_angel = 180f;
		gameObject.AddComponent("bb_rotate");
		Bear.play(7,false);
		Destroy(this);
	}
}
