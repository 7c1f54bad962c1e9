/*
 * Waits 3 seconds, then moves the "tip" object to (343, 88, 1600) and holds in step 1. When flow
 * is set to 99 elsewhere, the next frame hides the tip and removes this component. Start resets
 * the shared static flow to 0.
 */
using UnityEngine;

public class Accessories_room02_RunTipAfter3s : MonoBehaviour {
	private float time;
	public static int flow;
	
	// Use this for initialization
	void Start () {
		time = 0;
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
			case 0:
			time += Time.deltaTime;
			if(time>=3.0f){
				time = 0;
				++flow;
			Game.obj("tip").transform.localPosition = new Vector3(343,88,1600);
			
				}
			
			
			break;
			
			case 1:
		
			break;		
			case 2:
		
			break;

			case 99:
			Game.obj_off("tip");
			++flow;
			Destroy(this);
			break;
		}
	}
}
