/*
 * Runs the room's intro as a per-frame state machine on the static flow. After half a second it
 * enables the buttons, starts the delayed tip and, in state 2, gives the table its touch
 * component. States 1 and 3–7 each attach one component to a named scene object and then park at
 * 98. Other components move it on by writing flow, directly or through next_flow as the walk's end
 * does.
 */
using UnityEngine;

public class Accessories_room01 : MonoBehaviour {
	public static int flow = 0;
	public static int next_flow;
	public static int box_status;
	private float time;
	public static int glasses_page_status;
	public static Accessories_room01_send_seltavik send;
	
	/// <summary>
	/// All statics are reset here because static values persist across scene loads; send is looked
	/// up on this same object.
	/// </summary>
	void Start () {
		Game.screen_now = "Accessories_room01";
		flow = 0;
		next_flow = 0;
		glasses_page_status = 0;
		box_status = 0;
		send = (Accessories_room01_send_seltavik) gameObject.GetComponent(typeof(Accessories_room01_send_seltavik));
	}
	
	void Update () {
		switch(flow){
			
		case 0:
			time += Time.deltaTime;
			if(time >= 0.5f){
				time = 0;
				// This jumps straight to state 2, so the walk in state 1 runs only when something
				// else sets flow to 1.
				flow = 2;
				button_flow.flow = 1;
				gameObject.AddComponent("Accessories_room01_RunTipAfter3s");
			}
			break;
		
		case 1:
			// 小朋友走道底下
			Game.obj("mon").AddComponent("Accessories_room01_bb_walk_to_location");
			Game.obj("mon").AddComponent("Accessories_room01_camera_move_location");
			// State 98 idles until the walk's completion copies next_flow (2) into flow.
			flow = 98;
			next_flow = 2;
			break;
		
		case 2:
			// 等待 添加button
			Game.obj("table").AddComponent("Accessories_room01_table_touch");
			flow = 98;
			break;
		
		case 3:
			// 白底淡入
			Game.obj("select_bg").AddComponent("Accessories_room01_select_bg_fadein");
			flow = 98;
			break;
			
		case 4:
			// 跳出眼鏡
			Game.obj("box_glasses").AddComponent("Accessories_room01_fall_glasses_box");
			flow = 98;
			break;
			
		case 5:
			// 跳出項鍊
			Game.obj("box_necklace").AddComponent("Accessories_room01_fall_necklace_box");
			flow = 98;
			break;
			
		case 6:
			// 跳出花
			Game.obj("box_flow").AddComponent("Accessories_room01_fall_flow_box");
			flow = 98;
			break;
			
		case 7:
			// 跳出王冠
			Game.obj("box_crown").AddComponent("Accessories_room01_fall_crown_box");
			flow = 98;
			break;
			
		case 8:

			break;
			
		case 9:
			break;
			
		case 10:
			break;
			
		case 11:
			break;
			
		case 12:
			break;
			
		case 13:
			break;
			
		case 14:
			break;
			
		case 15:
			break;
			
		case 98:
			break;
			
		case 99:
			break;
		}
	}
}
