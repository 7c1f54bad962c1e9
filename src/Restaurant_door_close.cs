/*
 * Animates a door closing by swapping the texture on "door" through five frames, each held 0.15
 * seconds. The frames come from a folder chosen by game_setting.select_type. Awake loads them from
 * Resources in the order 2D, 2C, 2B, 2A, 2, the reverse of Restaurant_door_open. After the last
 * frame the component waits 0.5 seconds, copies Restaurant_main.record_flow into
 * Restaurant_main.flow, and destroys itself.
 */
using UnityEngine;

public class Restaurant_door_close : MonoBehaviour {

	private GameObject door; 
	/// <summary>
	/// Five frames indexed by cnt in play order; index 4 is the last frame shown.
	/// </summary>
	private Texture2D[] photo; 
	private float time;
	private int cnt;
	private int flow = 0;

	void Awake(){
		door = GameObject.Find("door");
		photo = new Texture2D[5]; 
		// Values 0 to 7 pick folders "Restaurant/1" to "Restaurant/8"; any other value loads
		// nothing and leaves every entry null.
		switch(game_setting.select_type){
		case 0:
			photo[0] = (Texture2D)Resources.Load("Restaurant/1/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/1/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/1/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/1/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/1/2",typeof(Texture2D));
			break;
		case 1:
			photo[0] = (Texture2D)Resources.Load("Restaurant/2/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/2/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/2/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/2/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/2/2",typeof(Texture2D));
			break;
		case 2:
			photo[0] = (Texture2D)Resources.Load("Restaurant/3/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/3/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/3/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/3/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/3/2",typeof(Texture2D));
			break;
		case 3:
			photo[0] = (Texture2D)Resources.Load("Restaurant/4/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/4/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/4/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/4/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/4/2",typeof(Texture2D));
			break;
		case 4:
			photo[0] = (Texture2D)Resources.Load("Restaurant/5/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/5/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/5/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/5/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/5/2",typeof(Texture2D));
			break;
		case 5:
			photo[0] = (Texture2D)Resources.Load("Restaurant/6/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/6/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/6/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/6/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/6/2",typeof(Texture2D));
			break;
		case 6:
			photo[0] = (Texture2D)Resources.Load("Restaurant/7/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/7/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/7/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/7/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/7/2",typeof(Texture2D));
			break;
		case 7:
			photo[0] = (Texture2D)Resources.Load("Restaurant/8/2D",typeof(Texture2D));
			photo[1] = (Texture2D)Resources.Load("Restaurant/8/2C",typeof(Texture2D));
			photo[2] = (Texture2D)Resources.Load("Restaurant/8/2B",typeof(Texture2D));
			photo[3] = (Texture2D)Resources.Load("Restaurant/8/2A",typeof(Texture2D));
			photo[4] = (Texture2D)Resources.Load("Restaurant/8/2",typeof(Texture2D));
			break;
		}
	}
	
	// Use this for initialization
	void Start () {
		// Start runs after Awake, so the frames are already loaded when the first Update reads
		// them.
		time = 0;
		cnt = 0;
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			time += Time.deltaTime;
			// One frame every 0.15 seconds gives about 0.75 seconds for all five; time resets to
			// 0, so any time past 0.15 is dropped.
			if(time >= 0.15f){
				time = 0;
				door.renderer.material.mainTexture = photo[cnt];
				cnt ++;
				// cnt is tested after the increment: frames 0 to 4 are shown, then cnt reaches 5
				// and the state ends before photo[5] could be read.
				if(cnt > 4){
					flow ++;
					cnt = 0;
				}
			}
			break;
		case 1:
			time += Time.deltaTime;
			if(time >= 0.5f){
				time = 0;
				flow ++;
			}
			break;

		case 2:
			// Returns Restaurant_main to the state stored in record_flow; this class only reads
			// that value.
			Restaurant_main.flow = Restaurant_main.record_flow;
			Destroy(this);
			// Moving to the idle state 3 keeps the hand-off from repeating.
			flow ++;
			break;
		case 3:
			break;
		case 4:
			break;
		case 5:
			break;
		case 6:
			break;
		}
	}
}
