/*
 * Opens the door by attaching the opening animation, waits three seconds, then attaches FadeOut
 * aimed at the Livingroom scene and removes itself.
 */
using UnityEngine;

public class StarOutside_exit : MonoBehaviour {
	int flow;
	float time;
	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			StarOutside_obj.door.AddComponent("StarOutside_door_open");
			flow ++;
			break;
		case 1:
			time += Time.deltaTime;
			if(time > 3.0f){
				this.gameObject.AddComponent("FadeOut");
				// Fetched right after it is added, so setScreenNum reaches the new FadeOut.
				FadeOut fo= GetComponent<FadeOut>();
				fo.setScreenNum(Game.get_scenes_id("Livingroom"));
				flow ++;
				Destroy(this);
			}
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		}
	}
}
