/*
 * Every 0.9 s it advances one step, turning on "smoke L", "smoke M" and "smoke H" one at a time.
 * After that it flips between two states, L and H on, then M alone.
 */
using UnityEngine;

public class StarOutside_run_smoke : MonoBehaviour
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
		time += Time.deltaTime;
		if(time > 0.9f)
		{
			switch(flow)
			{
				case 0:
					Game.obj_on("smoke L");
					flow++;
					break;
				case 1:
					Game.obj_on("smoke M");
					flow++;
					break;
				case 2:
					Game.obj_on("smoke H");
					flow++;
					break;
				case 3:
					Game.obj_on("smoke L");
					Game.obj_off("smoke M");
					Game.obj_on("smoke H");
					flow++;
					break;
				case 4:
					Game.obj_off("smoke L");
					Game.obj_on("smoke M");
					Game.obj_off("smoke H");
					// Stepping back to 3 makes states 3 and 4 alternate for as long as the
					// component lives.
					flow--;
					break;
				case 5:break;
				case 6:break;
				case 7:break;
				case 8:break;

			}
			time = 0;
		}



	}
}
