/*
 * Places this object at a random spot within -30 to 29 of towel's position at z 900, with a scale
 * of 50 to 79. Each frame it moves up by deltaTime * MoveSpeed (150 to 349 units/s) until it has
 * risen 100 to 249 units, then destroys it.
 */
using UnityEngine;

public class Bathroom_bobo2 : MonoBehaviour {	
	int MoveSpeed;
	int flow;
	float x, y, y_max;
	
	void Start () {
		flow = 0;
		int offset = Random.Range(-30, 30);
		x = Game.obj("towel").transform.position.x + offset;
		offset = Random.Range(-30, 30);
		y =  Game.obj("towel").transform.position.y + offset;
		gameObject.transform.localPosition = new Vector3(x, y, 900);
		
		int set_scale = Random.Range(50, 80);
		gameObject.transform.localScale = new Vector3(set_scale, set_scale,1);
		
		int set_y_max = Random.Range(100, 250);
		y_max = y + set_y_max;
		MoveSpeed = Random.Range(150, 350);
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			y = y + Time.deltaTime * MoveSpeed;
			gameObject.transform.localPosition = new Vector3(x, y,900);
			
			// For example, a 200-unit rise at speed 200 takes about 1 s. y is not clamped, so the
			// last step can overshoot y_max a little.
			if(y >= y_max){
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
}
