/*
 * Runs the door frames in the reverse order of the closing animation, one texture every 0.25
 * seconds, then resumes the living-room sequence at record_flow and removes this component.
 */
using UnityEngine;

public class StarOutside_door_open : MonoBehaviour {
	int flow;
	float time;

	float speed = 0.25f;
	int cnt;
	string[] filename = new string[4]{"0","01 star/outside/door-2","01 star/outside/door-3","01 star/outside/door-4"};

	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;
		cnt = 0;
		GetComponent<Renderer>().material.mainTexture = Resources.Load(filename[cnt], typeof(Texture2D)) as Texture2D;
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		switch (flow) {
		case 0:
			if(time > speed){
				GetComponent<Renderer>().material.mainTexture = Resources.Load(filename[cnt], typeof(Texture2D)) as Texture2D;
				time = 0;
				cnt ++;
				if(cnt > 3){
					flow = 3;
				}
			}
			break;
		case 1:
			Destroy(this);
			break;
		case 2:
			break;
		case 3:
			// Writing the static flow is what moves StarOutside_from_livingroom_main out of its
			// idle step 99 and on to the step it recorded.
			StarOutside_from_livingroom_main.flow = StarOutside_from_livingroom_main.record_flow;
			Destroy(this);
			flow ++;
			break;
		}
	}
}
