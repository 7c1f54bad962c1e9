/*
 * Cycles the sprite through five frames, one every 0.3 seconds (1.5 s per loop). It stops when the
 * static flow is set to 1, which hides the object and removes the component.
 */
using UnityEngine;

public class Bedroom_run_zzz : MonoBehaviour
{
	int cnt;
	float time;
	string[] pic_name;
	tk2dSprite sprtie;

	public static int flow = 0;
    void Start()
    {
		pic_name = new string[5];
		sprtie = v2d.GetSp(gameObject);

		transform.position = new Vector3(175,69,200);

		pic_name[0] = "zzz L1";
		pic_name[1] = "zzz L2";
		pic_name[2] = "zzz L3";
		pic_name[3] = "zzz L4";
		pic_name[4] = "zzz L5";

		flow = 0;
		cnt = 0;
    }
    void Update()
    {
		switch(flow)
		{
		case 0:
			time += Time.deltaTime;
			if(time > 0.3f)
			{
				// Zeroing instead of subtracting 0.3 drops the excess time, so slow frames stretch
				// the loop slightly.
				time = 0;
				sprtie.SetSprite(pic_name[cnt]);
				cnt += 1;
				if(cnt > 4)
				{
					cnt = 0;
				}
			}
			break;
		case 1:
			Game.obj_off(gameObject);
			Destroy(this);
			flow += 1;
			break;
		}
    }
}
