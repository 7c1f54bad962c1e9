/*
 * Plays the door-closing animation on this object's material. It loads the four door textures from
 * door-4 back to door-1, one every 0.25 seconds. It then copies
 * StarOutside_from_livingroom_main.record_flow into that class's flow and removes itself.
 */
using UnityEngine;

public class DiamondOutside_door_close : MonoBehaviour {
	
	private int flow;
	private float time;
	private int cnt;
	private float speed = 0.25f;
	
	private string[] filename = {"06 diamond/outside/door-4"
		,"06 diamond/outside/door-3"
		,"06 diamond/outside/door-2"
		,"06 diamond/outside/door-1"
	};
	
	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0f;
		cnt = 0;
		
		renderer.material.mainTexture = Resources.Load(filename[cnt],typeof(Texture2D)) as Texture2D; 
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;


		switch(flow){
		case 0: //播動畫			
			// Start already shows door-4, and the first tick shows it again, so it holds for about
			// 0.5 s. After door-1, cnt reaches 4 and the next frame runs case 3.
			if (time > speed) {
				renderer.material.mainTexture = Resources.Load(filename[cnt],typeof(Texture2D)) as Texture2D;
				time =0f;
				cnt++;
				
				if(cnt >3){
					flow = 3;
				}				
			}
			break;

			
		case 1:
			Destroy(this);
			break;

			
		case 2:
			break;
			
		case 3://回最初user
			StarOutside_from_livingroom_main.flow = StarOutside_from_livingroom_main.record_flow;
			// Destroy only takes effect after this frame, so flow++ still runs.
			Destroy(this);
			flow++;
			break;
		}
	}
}
