/*
 * Runs a timed sequence. After 3 seconds the ball grows to 0.7 scale over 2 seconds. Four seconds
 * after that it moves to the center while the mon object moves and scales with it over 3.2
 * seconds. Five seconds later searching_BB_2_main resumes at record_flow.
 */
using UnityEngine;

public class searching_BB_2_show_ball : MonoBehaviour
{
	int flow;
	float time;
	/// <summary>
	/// Indexed by game_setting.select_type, which must be 0 to 7; index 6, for example, loads
	/// folder 07.
	/// </summary>
	string[] folder_name={"Chose ball/no BB/01",
		"Chose ball/no BB/02",
		"Chose ball/no BB/03",
		"Chose ball/no BB/04",
		"Chose ball/no BB/05",
		"Chose ball/no BB/06",
		"Chose ball/no BB/07",
		"Chose ball/no BB/08"};
	void Start ()
	{
		Game.obj("01/01-1").renderer.material.mainTexture=Game.get_sp(folder_name[game_setting.select_type]);

		this.gameObject.transform.localScale=new Vector3(0,0,1);
		this.gameObject.transform.position=new Vector3(0,150,1500);
		flow=0;

	}
	void Update ()
	{
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=3.0f){
				time=0;
				flow++;
			}
			break;
		case 1:
			iTween.ScaleTo(this.gameObject,new Vector3(0.7f,0.7f,1),2);
			flow++;
			break;
		case 2:
			time+=Time.deltaTime;
			// The 4-second wait starts when ScaleTo is issued, so the ball holds its full size for
			// about 2 seconds.
			if(time>=4.0f){
				time=0;
				flow++;
			}
			break;
		case 3:
			float move_time=3.2f;
			iTween.MoveTo(this.gameObject, new Vector3(0,0,1500), move_time);
			iTween.MoveTo(searching_BB_2_obj.mon, new Vector3(0,-50,1000), move_time);
			iTween.ScaleTo(searching_BB_2_obj.mon,new Vector3(233,233,233), move_time);
			searching_BB_2_obj.mon.AddComponent("searching_BB_2_BB_rotate");
			flow++;
			break;
		case 4:
			time+=Time.deltaTime;
			if(time>=5.0f){
				time=0;
				flow++;
			}
			break;
		case 5:
			// The main sequencer set record_flow to 6 before adding this component, so this starts
			// the fade to the next scene.
			searching_BB_2_main.flow=searching_BB_2_main.record_flow;
			flow=99;
			break;
		case 99:
			Destroy(this);
			flow++;
			break;
		}
		
	}
}
