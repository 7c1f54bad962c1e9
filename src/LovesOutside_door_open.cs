/*
 * Steps the renderer's texture through four door frames from Resources, door-1 up to door-4, one
 * step per 0.25 s. When done, it restores StarOutside_from_livingroom_main.flow from record_flow
 * and removes itself.
 */
using UnityEngine;

public class LovesOutside_door_open : MonoBehaviour
{
	
	int flow;
	float time;
	int cnt;
	float speed = 0.25f;
	string[] filename = {
						"02 loves/outside/door-1",
						"02 loves/outside/door-2",
						"02 loves/outside/door-3",
						"02 loves/outside/door-4"
												};
	void Start()
	{
		flow = 0;
		time = 0;
		cnt = 0;
		renderer.material.mainTexture = Resources.Load(filename[cnt],typeof(Texture2D)) as Texture2D;
		
	}
	void Update()
	{
		time += Time.deltaTime;
		switch(flow)
		{
			case 0:
				if(time > speed)
				{
					// The first tick reloads frame 0, which Start already showed, so door-1 stays
					// up for 0.5 s; cnt reaching 4 ends the sequence.
					renderer.material.mainTexture = Resources.Load(filename[cnt],typeof(Texture2D)) as Texture2D;
					time = 0;
					cnt++;
					if(cnt > 3)
						flow = 3;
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
