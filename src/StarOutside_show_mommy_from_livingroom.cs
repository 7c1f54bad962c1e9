/*
 * Runs once at Start: it places the mommy on the object named by num_name for
 * game_setting.select_type, which must be 0 to 7. It shows her front sprite at 0.35 scale,
 * restores the scene's recorded flow and removes itself.
 */
using UnityEngine;

public class StarOutside_show_mommy_from_livingroom : MonoBehaviour
{
	string[]		num_name = {"6","4","4","5","3","5","5","4"};
	void Start()
	{

		StarOutside_obj.mommy.transform.position = GameObject.Find(num_name[game_setting.select_type]).transform.position;
		StarOutside_obj.mommy.transform.localScale = new Vector3(0.35f,0.35f,1);
		StarOutside_obj.mommy_front.SetActive(true);

		StarOutside_from_livingroom_main.flow = StarOutside_from_livingroom_main.record_flow;
		Destroy(this);

		
	}

	void Update()
	{


	}
}
