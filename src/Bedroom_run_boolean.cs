/*
 * While the static flow is 0, advances the sprite through a looping frame list every 0.2 seconds.
 * Setting flow to 1 hides the object and removes the component.
 */
using UnityEngine;

public class Bedroom_run_boolean : MonoBehaviour
{
	int cnt;
	float time;
	string[] pic_name;
	tk2dSprite sprtie;

	public static int flow = 0;
    void Start()
    {
		pic_name = new string[8];
		sprtie = v2d.GetSp(gameObject);

		// Frames run L1 up to L5 and back down to L2, so wrapping from index 7 to 0 gives a
		// back-and-forth loop of 8 × 0.2 = 1.6 s.
		pic_name[0] = "boolean L1";
		pic_name[1] = "boolean L2";
		pic_name[2] = "boolean L3";
		pic_name[3] = "boolean L4";
		pic_name[4] = "boolean L5";
		pic_name[5] = "boolean L4";
		pic_name[6] = "boolean L3";
		pic_name[7] = "boolean L2";

		transform.position = new Vector3(258,-35,200);

		flow = 0;
		cnt = 0;
    }
    void Update()
    {
		switch(flow)
		{
		case 0:
			time += Time.deltaTime;
			if(time > 0.2f)
			{
				time = 0;
				sprtie.SetSprite(pic_name[cnt]);
				cnt += 1;
				if(cnt > 7)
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
