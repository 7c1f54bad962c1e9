/*
 * Blinks its object on and off every 0.5 s through the shared static flow. Setting flow to 2 from
 * elsewhere turns the object on for good and parks it in case 3.
 */
using UnityEngine;

public class mainmenu_button_effect : MonoBehaviour {
	private float	time;
	public static int flow;
	
	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		
		switch(flow)
		{
			case 0:
				if( time > 0.5f){
					Game.obj_on (this.gameObject);
					time = 0;
					flow ++;
				}
				break;
			case 1:
				
				if( time > 0.5f){
					Game.obj_off (this.gameObject);
					time = 0;
					flow =0;
				}
				break;
				
			case 2:
				
				Game.obj_on (this.gameObject);
				flow ++;	
				
				break;
				
			case 3:
				
				break;						

		}
	}
}
