/*
 * Holds static references to the mon object and its chosen model so other scene components can
 * reach them. Start hides the miss-contact and searching objects at scene load, and init_mon
 * prepares the model for the zoom-in.
 */
using UnityEngine;

public class searching_BB_2_obj : MonoBehaviour
{
	public static GameObject mon=null;
	public static GameObject mon_obj;
	void Start ()
	{
		Game.obj_off("miss contact");
		Game.obj_off("searching2");
	}
	void Update ()
	{
	}
	public static void init_mon()
	{		
		mon=GameObject.Find("mon");
		// Only select_type 0, 4, 6 and 7 choose a model, and these are the only values
		// run_searching can set, since it discards commands 51, 52, 53 and 55. Any other value
		// leaves mon_obj as it was and hides nothing.
		switch(game_setting.select_type){
		case 0:
			mon_obj=GameObject.Find("mon/01_mon");
			GameObject.Find("mon/05_mon").SetActive(false);
			GameObject.Find("mon/07_mon").SetActive(false);
			GameObject.Find("mon/08_mon").SetActive(false);
			break;
		case 1:
			break;
		case 2:
			break;
		case 3:
			break;
		case 4:
			mon_obj=GameObject.Find("mon/05_mon");
			GameObject.Find("mon/01_mon").SetActive(false);
			GameObject.Find("mon/07_mon").SetActive(false);
			GameObject.Find("mon/08_mon").SetActive(false);
			break;
		case 5:
			break;
		case 6:
			mon_obj=GameObject.Find("mon/07_mon");
			GameObject.Find("mon/01_mon").SetActive(false);
			GameObject.Find("mon/05_mon").SetActive(false);
			GameObject.Find("mon/08_mon").SetActive(false);
			break;
		case 7:
			mon_obj=GameObject.Find("mon/08_mon");
			GameObject.Find("mon/01_mon").SetActive(false);
			GameObject.Find("mon/05_mon").SetActive(false);
			GameObject.Find("mon/07_mon").SetActive(false);
			break;
		}
		mon.transform.position=new Vector3(0,-27,1000);
		// Zero scale keeps the object invisible until searching_BB_2_zoom_in grows it.
		mon.transform.localScale=new Vector3(0,0,0);
		run_mouth.init_stand_mouth_objs();
		run_mouth.change_stand_mouth(0);
	}
}
