/*
 * Grows the object from zero to 640 scale while spinning it around Y. It then finishes the turn,
 * plays the idle animation and hands control back to searching_BB_2_main.
 */
using UnityEngine;

public class searching_BB_2_zoom_in : MonoBehaviour
{
	int flow=0;
	float size=0;
	float angel=180;
	int rotate_speed;
	void Start ()
	{
		flow=0;
		size=0;
		angel=180;
		rotate_speed=1500;
	}
	void Update ()
	{
		switch(flow){
		case 0:
			// At 300 per second the growth takes about 2.1 seconds.
			size+=Time.deltaTime*300;
			if(size>640){
				size=640;
				flow++;
			}
			transform.localScale=new Vector3(size,size,size);
			angel+=Time.deltaTime*rotate_speed;
			if(angel>=360){
				angel-=360;
			}
			Game.set_angel(this.gameObject, new Vector3(0,angel,0));
			// The slowdown is per frame, not per second. At 10 per frame the speed falls from 1500
			// to the 300 floor after 120 frames.
			rotate_speed-=10;
			if(rotate_speed<300){rotate_speed=300;}
			break;
		case 1:
			angel+=Time.deltaTime*rotate_speed;
			// The spin stops at angle 0 on the first wrap past 360, and idle plays from there.
			if(angel>=360){
				angel=0;
				flow++;
				searching_BB_2_obj.mon_obj.animation.Play("idle");
			}
			Game.set_angel(this.gameObject, new Vector3(0,angel,0));
			rotate_speed-=10;
			if(rotate_speed<300){rotate_speed=300;}
			break;
		case 2:
			searching_BB_2_main.flow=searching_BB_2_main.record_flow;
			Destroy(this);
			flow++;
			break;
		}
	}
}
