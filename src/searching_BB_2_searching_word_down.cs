using UnityEngine;

/// <summary>
/// Step 2 of searching_BB_2_main: shows the found text for 3 s, hides "searching2" and hands
/// record_flow back to main.
/// </summary>
public class searching_BB_2_searching_word_down : MonoBehaviour
{
	float time;
	void Start ()
	{
		time=0;
		Game.obj("searching2").transform.position=new Vector3(0,0,1500);
	}
	void Update ()
	{
		time+=Time.deltaTime;
		if(time>3.0f){
			Game.obj_off("searching2");
			searching_BB_2_main.flow=searching_BB_2_main.record_flow;
			Destroy(this);
		}
	}
}
