/*
 * Steps a tutorial page through five sprites, advancing one page on each frame where the page
 * object is the touched one. The last tap hides the page, and the next frame turns bear touch back
 * on and removes this component. Bear touch is switched off in Start, so it stays off until the
 * whole sequence has been tapped through.
 */
using UnityEngine;

public class OutsideTeachingFlow : MonoBehaviour
{
	int flow;
	// Use this for initialization
	void Start ()
	{
		v2d.ChangeSp(Game.obj("OutsideTeachingPage"),"outside teaching page01");
		Game.obj("OutsideTeachingPage").transform.localPosition=new Vector3(0,0,40);
		flow=0;
		outside_touch_bb_move.enable_touch=false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch(flow){
		case 0:
			if("OutsideTeachingPage"==Game.touch){
				v2d.ChangeSp(Game.obj("OutsideTeachingPage"),"outside teaching page02");
				flow++;}
			break;
		case 1:
			if("OutsideTeachingPage"==Game.touch){
				v2d.ChangeSp(Game.obj("OutsideTeachingPage"),"outside teaching page03");
				flow++;}	
			break;
		case 2:
			if("OutsideTeachingPage"==Game.touch){
				v2d.ChangeSp(Game.obj("OutsideTeachingPage"),"outside teaching page04");
				flow++;}	
			break;
		case 3:
			if("OutsideTeachingPage"==Game.touch){
				v2d.ChangeSp(Game.obj("OutsideTeachingPage"),"outside teaching page05");
				flow++;}	
		    break;
		case 4:
			if("OutsideTeachingPage"==Game.touch){
				Game.obj_off("OutsideTeachingPage");
				flow=99;
			}	
		  break;
		// Runs the frame after the last tap. flow++ moves past 99, so no case matches while
		// Destroy waits for the end of the frame.
		case 99:
			outside_touch_bb_move.enable_touch=true;
		    flow++;
			Destroy(this);
			break;
		}

	}
}
