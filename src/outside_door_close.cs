/*
 * Plays a four-frame door animation from the door_name row for select_type, swapping the texture
 * every 0.25 seconds. It then copies outside_main.next_flow into outside_main.flow and removes
 * itself. Rows list door-4 down to door-1, the reverse of outside_door_open.
 */
using UnityEngine;

public class outside_door_close : MonoBehaviour {
	
	int flow;
	float time;
	int cnt;
	float speed=0.25f;
	
	string [,]door_name={
	{"01 star/outside/door-4","01 star/outside/door-3","01 star/outside/door-2","0"},
	{"02 loves/outside/door-4","02 loves/outside/door-3","02 loves/outside/door-2","02 loves/outside/door-1"},
	{"03 muse/outside/door-4","03 muse/outside/door-3","03 muse/outside/door-2","03 muse/outside/door-1"},
	{"04 windy/outside/door-4","04 windy/outside/door-3","04 windy/outside/door-2","04 windy/outside/door-1"},
	{"05 springy/outside/door-4","05 springy/outside/door-3","05 springy/outside/door-2","05 springy/outside/door-1"},
	{"06 diamond/outside/door-4","06 diamond/outside/door-3","06 diamond/outside/door-2","06 diamond/outside/door-1"},
	{"07 curls/outside/door-4","07 curls/outside/door-3","07 curls/outside/door-2","07 curls/outside/door-1"},
	{"08 squiggy/outside/door-4","08 squiggy/outside/door-3","08 squiggy/outside/door-2","08 squiggy/outside/door-1"}	
	};
	
	void Start () {
		renderer.material.mainTexture=Game.get_sp(door_name[game_setting.select_type,0]);
	}
	
	void Update () {
		time+=Time.deltaTime;
		switch(flow){
		case 0:
		if(time>speed){
			// cnt starts at 0, so the first tick shows the frame Start already set. Four ticks
			// show indices 0 to 3, and cnt reaching 4 ends the animation after about one second.
			renderer.material.mainTexture=Game.get_sp(door_name[game_setting.select_type,cnt]);
			time=0;
			cnt++;
			if(cnt>3){flow=1;}
		}
		break;
		case 1:
			// Handing flow back only after the last frame keeps outside_main waiting for the whole
			// animation.
			outside_main.flow=outside_main.next_flow;		
			Destroy(this);
		    flow++;
			break;
		}
	}
}
