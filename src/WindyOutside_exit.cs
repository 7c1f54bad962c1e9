/*
 * On its first frame it adds WindyOutside_door_open to the shared door object. More than 3 s later
 * it adds a FadeOut aimed at the Livingroom scene and removes itself.
 */
using UnityEngine;

public class WindyOutside_exit : MonoBehaviour
{
	
	int flow;
	float time;
	void Start()
	{
		flow = 0;
		time = 0;
	}

	void Update()
	{
		switch(flow)
		{
			case 0:
				StarOutside_obj.door.AddComponent("WindyOutside_door_open");
				flow++;
				break;
			case 1:
				// Time only accumulates in this state, so the 3 s wait counts from the frame after
				// the door component was added.
				time += Time.deltaTime;
				if(time > 3)
				{
					gameObject.AddComponent("FadeOut");
					FadeOut fo = (FadeOut)GetComponent("FadeOut");
					fo.setScreenNum(Game.get_scenes_id("Livingroom"));
					flow++;
					Destroy(this);
				}
				break;
			case 2:break;
			case 3:break;
			case 4:break;
			case 5:break;
			
		}
	}
}
