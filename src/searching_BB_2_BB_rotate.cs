/*
 * Spins this object about z at 400 degrees per second for 2.8 s, about 3.1 turns. It then keeps
 * turning until the angle reaches 355, snaps it to 0 and removes the component.
 */
using UnityEngine;

public class searching_BB_2_BB_rotate : MonoBehaviour {
	
	private float time;
	private int flow;
	private float angle;
	
	// Use this for initialization
	void Start () {
		time=0;
		flow=0;
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			if(time<2.8f){
				time+=Time.deltaTime;
				angle+=400.0f*Time.deltaTime;
				if(angle>=360){
					angle-=360;
				}
				Game.set_angel(this.gameObject,new Vector3(0,0,angle));
			}else{
				time=0;
				flow++;
			}
			break;
		case 1:
			angle+=400.0f*Time.deltaTime;
			// The 355 cutoff stops within one frame's step of a full turn, then snaps the object
			// upright.
			if(angle>=355){
				angle=0;
				flow=99;
			}
			Game.set_angel(this.gameObject,new Vector3(0,0,angle));
			break;
		case 99:
			Destroy(this);
			flow++;
			break;
		}
	
	}
}
