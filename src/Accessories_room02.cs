/*
 * Drives the second accessories room through the static flow step. Start resets the shared statics
 * and caches the send component. Each Update runs the current step, which usually adds one
 * component to a named object and then sets flow to 98. No case matches 98, so the controller
 * idles until an added component writes flow again. Step 0 waits 0.5 seconds, then goes straight
 * to step 2 and starts the tip timer.
 */
using UnityEngine;

public class Accessories_room02 : MonoBehaviour {

    public static int flow = 0;
    public static int next_flow = 0;
    public static int box_status;

    private float time;

    public static int guitar_page_status = 0;

    public static Accessories_room02_send_seltavik send;

	// Use this for initialization
	void Start () {
        Game.screen_now = "Accessories_room02";
		flow = 0;
        next_flow = 0;
        guitar_page_status = 0;
        box_status = 2;
        // Kept in a static field, so other code can reach this room's send component without a
        // reference to this object.
        send = (Accessories_room02_send_seltavik)this.GetComponent(typeof(Accessories_room02_send_seltavik));
    }
	
	// Update is called once per frame
	void Update () {
		switch(flow){
			case 0:
			time+=UnityEngine.Time.deltaTime;
			// Jumps directly to 2, skipping the walk in step 1.
			if(time>=0.5f){
				time = 0;
				flow = 2;
		
				button_flow.flow = 1;
				this.gameObject.AddComponent("Accessories_room02_RunTipAfter3s");
				
				}

			break;
			
			case 1:
				Game.obj("mon").AddComponent("Accessories_room02_bb_walk_to_location");
		Game.obj("mon").AddComponent("Accessories_room02_camera_move_location");
		
				flow = 98;
				// bb_walk_to_location copies next_flow into flow when the walk ends, so the room
				// moves on to the table step.
				next_flow = 2;
			break;
			
			case 2:
				
				Game.obj("table").AddComponent("Accessories_room02_table_touch");
				flow = 98;
			break;
			
			case 3:
				Game.obj("select_bg").AddComponent("Accessories_room02_select_bg_fadein");
				flow = 98;
			break;
			
			
			case 4:
				// Steps 4–7 each drop one box; which step runs is decided by whatever sets flow
				// next.
				Game.obj("box_headdress").AddComponent("Accessories_room02_fall_headdress_box");
				flow = 98;
			break;
			
			case 5:
				Game.obj("box_hairband").AddComponent("Accessories_room02_fall_hairband_box");
				flow = 98;
			break;
			
			case 6:
				Game.obj("box_guitar").AddComponent("Accessories_room02_fall_guitar_box");
				flow = 98;
			break;
			
			case 7:
				Game.obj("box_radio").AddComponent("Accessories_room02_fall_radio_box");
				flow = 98;
			break;
			



			
		}
	}
}
