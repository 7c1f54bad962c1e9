/*
 * Places this object at a random offset around towel's world position at z 900 and gives it a
 * random scale of 50 to 79. It then tweens it up by 200 to 299 units over 0.5 to 1.5 s and
 * destroys it when its own timer runs out.
 */
using UnityEngine;
using System.Collections;

public class Bathroom_bobo : MonoBehaviour {
	float move_time;
	
	int flow;
	float time;
	
	void Start () {
		flow = 0;
		time = 0;
		
		// Integer Random.Range excludes the upper bound, so each offset is between -30 and 29.
		int offset = Random.Range(-30, 30);
		float x = Game.obj("towel").transform.position.x + offset;
		offset = Random.Range(-30, 30);
		float y =  Game.obj("towel").transform.position.y + offset;
		gameObject.transform.localPosition = new Vector3(x, y, 900);
		
		int set_scale = Random.Range(50, 80);
		gameObject.transform.localScale = new Vector3(set_scale, set_scale,1);
		
		int set_y_max = Random.Range(200, 300);
		
		move_time = Random.Range(0.5f, 1.5f);
		
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.linear );	
		args.Add("time", move_time);
		args.Add("delay", 0.0f);
		args.Add("loopType", "none");
		args.Add("oncomplete", "move_end");
		args.Add("oncompleteparams", "end");
		args.Add("oncompletetarget", gameObject);
		args.Add("x", gameObject.transform.position.x);
		args.Add("y", gameObject.transform.position.y + set_y_max);
		args.Add("z", gameObject.transform.position.z);
		iTween.MoveTo(gameObject, args);	
		
		// The timer ends 0.1 s before the tween would. For example, a move_time of 1.2 becomes
		// 1.1, so the object is destroyed before the tween finishes.
		move_time  = move_time - 0.1f;
	}
	
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			time = time + Time.deltaTime;
			if(time >= move_time){
				time = 0;
				flow = 99;
			}
			break;
		case 99:
			flow ++;
			Destroy(gameObject);
			Destroy(this);
			break;
		}
	}
	
	/// <summary>
	/// Empty, but iTween's oncomplete names it, so it must exist on this object.
	/// </summary>
	void move_end(string f){
	}	
}
