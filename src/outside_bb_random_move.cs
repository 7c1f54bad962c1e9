/*
 * Wanders the bear inside a ground rectangle chosen by select_type. It idles 2 to 6 seconds, picks
 * a point at least 70 units away, turns toward it through bb_rotate and walks there with a
 * four-second linear tween. It then turns back to 180 and idles again. The static flow lets other
 * scripts steer it: 0 pauses, 1 idles, 2 forces a turn-back and a new idle, and 99 removes the
 * component.
 */
using UnityEngine;
using System.Collections;

public class outside_bb_random_move : MonoBehaviour {
	
	public static int flow;
	float time;
	int next_move_time;
	/// <summary>
	/// Rectangle bounds set by init_xy_range. The y pair is stored high value first, for example y1
	/// -222 and y2 -422.
	/// </summary>
	public static int x1=0,x2,y1,y2;
	
	void Start () {
		init_xy_range();
		next_move_time=Random.Range(2,7);
		flow=1;
		Bear.play(7,false);
	}
	
	void Update () {
		switch(flow){
		case 0:break;
		case 1:
			time+=Time.deltaTime;
			if(time>next_move_time){
				time=0;
				random_move();
			}
			break;
		case 2:
			game_setting.bb_rotate_angel=180;
			this.gameObject.AddComponent("bb_rotate");
			time=0;
			next_move_time=Random.Range(2,7);
			Bear.play(7,false);
			flow=1;
			break;
		case 99:
			Destroy(this);
			break;
		}
	}
	
	void random_move(){
		Vector3 pos=new Vector3(0,0,1000);
		float distance;
		do{
			pos.x=Random.Range(x1,x2);
			pos.y=Random.Range(y1,y2);
			// Resamples until the target is at least 70 units away. Distance is measured in 3D
			// with pos.z fixed at 1000.
			distance=Vector3.Distance(transform.position,pos);	
		}while(distance<70);
		float AngleRad = Mathf.Atan2(pos.y-transform.position.y, pos.x-transform.position.x);
   		float AngleDeg = (180 / Mathf.PI) * AngleRad;
		// Atan2 gives the heading measured from +x, and 90 minus it is the angle handed to
		// bb_rotate. A target straight up (90 degrees) gives 0; one straight right (0 degrees)
		// gives 90.
		game_setting.bb_rotate_angel=90-AngleDeg; 
		this.gameObject.AddComponent("bb_rotate");
		int f=4;
		Hashtable data=new Hashtable();
		data.Add("easeType",iTween.EaseType.linear);
		data.Add("time",f);
		data.Add("delay",0.1f);
		data.Add("loopType","none");
		data.Add("oncomplete","move_end");
		data.Add("oncompleteparams","end");
		data.Add("oncompletetarget",this.gameObject);
		data.Add("x",pos.x);
		data.Add("y",pos.y);
		data.Add("z",1000);
		iTween.MoveTo(this.gameObject,data);
		Bear.play(0,true);
		// Flow 0 halts the idle timer until move_end sets it back to 1.
		flow=0;
	}
	
	void move_end(string f){
		game_setting.bb_rotate_angel=180;
		this.gameObject.AddComponent("bb_rotate");
		next_move_time=Random.Range(2,7);
		flow=1;
		Bear.play(7,false);
	}
	
	/// <summary>
	/// A select_type outside 0 to 7 leaves the bounds at their previous values.
	/// </summary>
	void init_xy_range(){
		switch(game_setting.select_type ){
		case 0: x1=-239; x2=239;   y1=-222; y2=-422; break;//-422~-222
		case 1: x1=-239; x2=239;   y1=-222; y2=-422; break;//-422~-222
		case 2: x1=-239; x2=239;   y1=-222; y2=-422; break;//-422~-222
		case 3: x1=-200; x2=200;   y1=-120; y2=-300; break;
		case 4: x1=-200; x2=200;   y1=-130; y2=-330; break;
		case 5: x1=-200; x2=200;   y1=-130; y2=-330; break;
		case 6: x1=-200; x2=200;   y1=-210; y2=-350; break;
		case 7: x1=-200; x2=200;   y1=-210; y2=-350; break;
		}
	}
}
