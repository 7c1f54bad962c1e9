/*
 * Three seconds after being added it moves the tip into view, then waits; when something sets the
 * static flow to 99 it hides the tip and removes itself.
 */
using UnityEngine;

public class Accessories_room01_RunTipAfter3s : MonoBehaviour {
	private float time;
	public static int flow;
	void Start () {
		time = 0;
		flow = 0;
	}
	
	void Update () {
		switch(flow){
		case 0:
			time += Time.deltaTime;
			if(time >= 3f){
				time = 0;
				flow++;
				Game.obj("tip").transform.localPosition = new Vector3(260f,65f,1600f);
			}
			break;
		
		case 1:
			break;
			
		case 2:
			break;
		
		case 99:
			Game.obj_off("tip");
			flow++;
			Destroy(this);
			break;
		}
	}
}
