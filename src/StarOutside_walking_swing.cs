/*
 * Rocks its object's z rotation between about -1.5 and 1.5 degrees at 7 degrees per second.
 * Setting the shared static flow to 2 levels it and removes it. Start resets flow to 0, so each
 * newly added copy starts rocking.
 */
using UnityEngine;

public class StarOutside_walking_swing : MonoBehaviour
{
	public static int flow;
	float time;
	float angel;

	void Start()
	{
		flow = 0;
		angel = 0;
	}

	void Update()
	{

		switch(flow)
		{
			case 0:
				if(angel < 1.5f)
				{
					angel += Time.deltaTime*7;
					transform.Rotate(new Vector3(0,0,angel));
				}
				else
					flow = 1;
				break;
			case 1:
				if(angel > -1.5f)
				{
					angel -=  Time.deltaTime*7;
					transform.Rotate(new Vector3(0,0,angel));
				}
				else
					flow = 0;
				break;
			case 2:
				angel = 0;
				transform.eulerAngles = new Vector3(0,0,angel);
				Destroy(this);
				break;
				
		}
		// This assignment overrides the Rotate calls above, so each frame ends with the z angle
		// equal to angel.
		transform.eulerAngles = new Vector3(0,0,angel);
	}
}
