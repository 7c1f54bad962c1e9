/*
 * Plays a repeating hint. After 3 s it puts towel2 on towel and tip 50 units below, then moves tip
 * with iTween at speed 300 between fixed heights while towel2 follows 50 units above it every
 * frame. The static flow is the step counter: iTween completion callbacks on this object move it
 * on, and setting it to 99 from outside ends the hint.
 */
using UnityEngine;
using System.Collections;

public class Bathroom_RunTip : MonoBehaviour {
	float time;
	/// <summary>
	/// Public and static, so every instance shares it. Start resets it to 0.
	/// </summary>
	public static int flow = 0;
	int up_down_cnt;
	Hashtable args;	
		
	void Start () {
		flow = 0;
		time = 0;
		up_down_cnt = 0;
	}
	
	void Update () {
		switch(flow) {
		case 0:
			time = time + Time.deltaTime;
			if(time > 3f){
				time = 0f;
				flow ++;
			}
			break;
		case 1:
			Vector3 pos = Game.obj("towel").transform.localPosition;
			Game.obj("towel2").transform.localPosition = pos;
			// tip starts 50 below towel, with z forced to 290.
			pos.y = pos.y - 50;
			pos.z = 290;
			Game.obj("tip").transform.localPosition = pos;
			flow ++;
			break;
		case 2:
			time = time + Time.deltaTime;
			if(time > 1f){
				time = 0f;
				flow ++;
			}
			break;
		case 3:
			args = new Hashtable();
			args.Add("easeType", iTween.EaseType.linear );	
			args.Add("speed", 300);		
			args.Add("delay", 0.0f);
			args.Add("loopType", "none");
			args.Add("oncomplete", "MoveEnd_Tower01");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", gameObject);
			args.Add("x", 0);
			args.Add("y", -113);
			args.Add("z", 290);
			iTween.MoveTo(Game.obj("tip"), args);
			flow ++;
			break;
		// While a move runs, flow stays on this step and only the completion callback moves it on.
		// Each frame towel2 is held 50 above tip at z 300.
		case 4:
			Game.obj("towel2").transform.localPosition = new Vector3(Game.obj("tip").transform.localPosition.x, Game.obj("tip").transform.localPosition.y + 50, 300);
			break;
		case 5:
			args = new Hashtable();
			args.Add("easeType", iTween.EaseType.linear );	
			args.Add("speed", 300);		
			args.Add("delay", 0.0f);
			args.Add("loopType", "none");
			args.Add("oncomplete", "MoveEnd_Tower02");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", gameObject);
			args.Add("x", 0);
			args.Add("y", -7);
			args.Add("z", 290);
			iTween.MoveTo(Game.obj("tip"), args);
			flow ++;
			break;
		case 6:
			Game.obj("towel2").transform.localPosition = new Vector3(Game.obj("tip").transform.localPosition.x, Game.obj("tip").transform.localPosition.y + 50, 300);
			break;
		case 7:
			args = new Hashtable();
			args.Add("easeType", iTween.EaseType.linear );	
			args.Add("speed", 300);		
			args.Add("delay", 0.0f);
			args.Add("loopType", "none");
			args.Add("oncomplete", "MoveEnd_Tower03");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", gameObject);
			args.Add("x", 0);
			args.Add("y",-180);
			args.Add("z", 290);
			iTween.MoveTo(Game.obj("tip"), args);
			flow ++;
			break;
		case 8:
			Game.obj("towel2").transform.localPosition = new Vector3(Game.obj("tip").transform.localPosition.x, Game.obj("tip").transform.localPosition.y + 50, 300);
			break;
		case 9:
			args = new Hashtable();
			args.Add("easeType", iTween.EaseType.linear );	
			args.Add("speed", 300);		
			args.Add("delay", 0.0f);
			args.Add("loopType", "none");
			args.Add("oncomplete", "MoveEnd_Tower04");
			args.Add("oncompleteparams", "end");
			args.Add("oncompletetarget", gameObject);
			args.Add("x", 0);
			args.Add("y",-113);
			args.Add("z", 290);
			iTween.MoveTo(Game.obj("tip"), args);		
			flow ++;			
			break;
		case 10:
			Game.obj("towel2").transform.localPosition = new Vector3(Game.obj("tip").transform.localPosition.x, Game.obj("tip").transform.localPosition.y + 50, 300);
			break;
		case 99:
			// iTween.Stop() with no arguments stops every tween in the scene, not only tip's. flow
			// then becomes 100, which no case handles.
			iTween.Stop();
			Game.obj_off("tip");
			Game.obj_off("towel2");
			flow ++;
			Destroy(this);
			break;
		}
	}
	
	void MoveEnd_Tower01(string f){
		flow = 5;
	}
	
	void MoveEnd_Tower02(string f){
		flow = 7;
	}
	
	/// <summary>
	/// Counts finished moves down to -180. After the 1st and 2nd it goes back up through step 5;
	/// after the 3rd it resets the count and goes to step 9. So tip makes three up-and-down swings
	/// before settling at -113.
	/// </summary>
	void MoveEnd_Tower03(string f){
		up_down_cnt ++;
		if(up_down_cnt > 2){
			flow = 9;
			up_down_cnt = 0;
		}else{
			flow = 5;
		}
	}
	
	/// <summary>
	/// Ends one cycle: tip and towel2 go to Game.obj_off, and flow 0 restarts the 3 s wait, so the
	/// hint repeats until flow is set to 99.
	/// </summary>
	void MoveEnd_Tower04(string f){
		Game.obj_off("tip");
		Game.obj_off("towel2");
		flow = 0;
	}
	
}
