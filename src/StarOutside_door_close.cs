/*
 * Plays a door animation on this object's renderer, loading the next texture from the filename
 * list every 0.25 seconds. After the last frame it copies
 * StarOutside_from_livingroom_main.record_flow into that class's flow to resume it, and removes
 * itself.
 */
using UnityEngine;

public class StarOutside_door_close : MonoBehaviour {

	int flow;
	float time;

	float speed = 0.25f;
	int cnt;
	string[] filename = new string[4]{"01 star/outside/door-4","01 star/outside/door-3","01 star/outside/door-2","0"};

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
				// cnt is still 0 on the first tick, so frame 0 is loaded twice; after the fourth
				// tick, about one second, cnt is 4, and the index never passes 3.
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
			StarOutside_from_livingroom_main.flow = StarOutside_from_livingroom_main.record_flow;
			Destroy(this);
			flow ++;
			break;
		}
	}
}
