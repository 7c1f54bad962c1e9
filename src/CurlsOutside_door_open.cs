/*
 * Plays the door opening by stepping the renderer's texture through four frames from Resources
 * every quarter second. It then restores the outside screen's flow from record_flow and removes
 * itself.
 */
using UnityEngine;

public class CurlsOutside_door_open : MonoBehaviour {
	private int flow;
	private float time;
	private int cnt;
	private float speed = 0.25f;
	string[] filename = {"07 curls/outside/door-1","07 curls/outside/door-2","07 curls/outside/door-3" ,"07 curls/outside/door-4"}; 

	
	
	void Start () {
		flow = 0;
		time = 0;
		cnt = 0;
		renderer.material.mainTexture = Resources.Load(filename[cnt], typeof(Texture2D)) as Texture2D;
	}
	
	void Update () {
		time += Time.deltaTime;
		
		switch(flow){
		case 0:
			if(time > speed){

				// Frame 0 is shown at Start and again here, so the four frames take about one
				// second before state 3 runs.
				renderer.material.mainTexture = Resources.Load(filename[cnt], typeof(Texture2D)) as Texture2D;
				time = 0;
				cnt++;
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
			flow++;
			break;

		}
	}
}
