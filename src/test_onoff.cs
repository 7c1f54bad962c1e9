/*
 * Calls Game.obj_off and Game.obj_on on this object on alternate frames, starting with obj_off.
 */
using UnityEngine;

public class test_onoff : MonoBehaviour {
	private int flow;
	private float time;

	void Start () {
	
	}
	
	void Update () {
		time += Time.deltaTime;
		time = 0.0f;
		switch(flow) {
		case 0:
			Game.obj_off(gameObject);
			flow = 1;
			break;
		case 1:
			Game.obj_on(gameObject);
			flow = 0;
			break;
		}
	}
}
