/*
 * Runs a scrolling language picker in which nine buttons slide vertically, 804 units at a time,
 * across three pages. A full-screen collider named "lan page touch" receives each press. touch()
 * measures the vertical drag from press to release and either starts a scroll by setting flow to 1
 * or 2, or, for a short drag, raycasts again to find the button under the finger. The scroll
 * methods return flow to 0 when they finish. button_status holds the page index, and init_arrow
 * shows the arrows that match it.
 */
using UnityEngine;

public class mainmenu_lan_page_touch : MonoBehaviour {

	private	int			flow;
	private bool 		touch_in_range;
	private	Vector2		touch_move;
	private Vector2		record_xy;
	/// <summary>
	/// Page index from 0 to 2. Page 0 is the layout set by default_icon_location, and each upward
	/// scroll adds one.
	/// </summary>
	private	int			button_status;
	private int			icon_num = 9;
	private	GameObject[] icon;
	private float icon_move_range ;
	
	/// <summary>
	/// The array order does not follow the language numbers. The array is used only to move and
	/// reset all the buttons together.
	/// </summary>
	void Awake(){
		icon = new GameObject[icon_num];
		icon[0] = GameObject.Find("lan page/btn english");
		icon[1] = GameObject.Find("lan page/btn russian");
		icon[2] = GameObject.Find("lan page/btn spanish");
		icon[3] = GameObject.Find("lan page/btn german");
		icon[4] = GameObject.Find("lan page/btn simple");
		icon[5] = GameObject.Find("lan page/btn tranditional");
		icon[6] = GameObject.Find("lan page/btn french");
		icon[7] = GameObject.Find("lan page/btn italian");
		icon[8] = GameObject.Find("lan page/btn turkish");
		
		touch_move = new Vector2 (0,0);
		touch_in_range = false;
		
		button_status = 0;
	}
	
	void Start () {

		flow = 0;
		init_arrow();
		
		Game.obj ("lan page touch").transform.localPosition = new Vector3 (0,0,-20);
	}

	void Update () {		
		switch( flow){
			case 0: touch();break;
			case 1: button_move_up();break;
			case 2: button_move_down();break;
			case 3: break;
			case 4: break;
			case 5: break;
			case 6: break;
			
			case 98: break;
			case 99: break;
		}    	
	}
	
	private void touch(){
		// Touch and mouse input go through the same press, drag and release logic. An early return
		// from inside the touch loop skips the mouse checks for that frame.
		foreach (Touch touch in Input.touches)
     	{
			
      		
			if (touch.phase == TouchPhase.Began ){
				// touch_move starts at the press point, so a release without any Moved phase is a tap.
				touch_move = new Vector2(touch.position.x,touch.position.y);
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
	       		RaycastHit hit;	       			       		
				if (Physics.Raycast (ray, out hit)) {
					if (hit.collider.name == "lan page touch"){
						Game.obj_off ("lan page touch");
						touch_in_range = true;
						record_xy = new Vector2(touch.position.x,touch.position.y);
					}
				}
	   		}
 		          		
       		if (touch.phase == TouchPhase.Moved && touch_in_range){
				touch_move = new Vector2(touch.position.x,touch.position.y);       			
   			}  
   			
   			if (touch.phase == TouchPhase.Ended && touch_in_range){
				touch_in_range = false;     
				Game.obj_on ("lan page touch");

				Vector2 judge = new Vector2(touch_move.x - record_xy.x, touch_move.y - record_xy.y);
				// The thresholds use integer arithmetic before conversion to float. On a
				// 960-pixel-high screen the swipe threshold is 50*960/320 = 150 pixels; on a
				// 640-pixel-wide screen the tap window is 10*640/320 = 20 pixels. A vertical drag
				// between those limits neither scrolls nor taps.
				float v_judge =50 * Screen.height/320;
				// Screen y grows upward, so a negative judge.y is a downward drag. It scrolls
				// down, or up when game_setting.screen_rotate_180 is true.
				if (judge.y < -v_judge){
					
					icon_move_range = 804;
					disable_arrow();	
					if (game_setting.screen_rotate_180){
						flow = 1;
					}
					else	{
						flow =2;
					}
					return;
				}
				if(judge.y > v_judge){
					
					icon_move_range = 804;
					disable_arrow();	
					if (game_setting.screen_rotate_180){
						flow = 2;
					}
					else	{
						flow =1;
					}
					return;
				}
				
				float h_judge = 10 * Screen.width/320;
				if (judge.y < h_judge && judge.y > -h_judge)
				{
					// The catcher, back on above, is in front of the buttons: off again for the tap's ray.
					Game.obj_off ("lan page touch");
					Ray ray = Camera.main.ScreenPointToRay(touch.position);
		       		RaycastHit hit;	       			       		
					if (Physics.Raycast (ray, out hit)) {
						check_touch(hit.collider.name);
					}
					Game.obj_on ("lan page touch");
				
				}
   			}         
        }
        
        if(Input.GetMouseButtonDown (0))
        {
			touch_move = new Vector2(Input.mousePosition.x,Input.mousePosition.y);        
        	Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
       		RaycastHit hit;	       			       		
			if (Physics.Raycast (ray, out hit)) {
				if (hit.collider.name == "lan page touch"){
					Game.obj_off ("lan page touch");
					touch_in_range = true;
					record_xy = new Vector2(Input.mousePosition.x,Input.mousePosition.y);
				}
			}			
        }
   		
        if(Input.GetMouseButton (0) && touch_in_range){
        	touch_move = new Vector2(Input.mousePosition.x,Input.mousePosition.y);       				}
       	
       	
       	if (Input.GetMouseButtonUp(0) && touch_in_range){
				touch_in_range = false;     
				Game.obj_on ("lan page touch");

				Vector2 judge = new Vector2(touch_move.x - record_xy.x, touch_move.y - record_xy.y);
				float v_judge =50 * Screen.height/320;
				if (judge.y < -v_judge){
					
					icon_move_range = 804;
					disable_arrow();	
					if (game_setting.screen_rotate_180){
						flow = 1;
					}
					else	{
						flow =2;
					}
					return;
				}
				if(judge.y > v_judge){
					
					icon_move_range = 804;
					disable_arrow();	
					if (game_setting.screen_rotate_180){
						flow = 2;
					}
					else	{
						flow =1;
					}
					return;
				}
				
				float h_judge = 10 * Screen.width/320;
				if (judge.y < h_judge && judge.y > -h_judge)
				{
					Game.obj_off ("lan page touch");
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		       		RaycastHit hit;	       			       		
					if (Physics.Raycast (ray, out hit)) {
						check_touch(hit.collider.name);
					}
					Game.obj_on ("lan page touch");
				
				}
	   			}  
	   			
	   	return;		
	}
	
	
	/// <summary>
	/// Stores the language number for the tapped button: english 1, russian 2, tranditional 3,
	/// german 4, spanish 7, italian 8, french 9, turkish 10, simple 11. The mainmenu_*_init scripts
	/// poll this key and swap their textures on the next frame. Any other collider name, such as
	/// the catcher's, leaves the page open.
	/// </summary>
	private void check_touch(string name){
		
		if (name == "btn english"){
			PlayerPrefs.SetInt ("language_type",1);
			default_icon_location();
			return;
		}
		if (name == "btn russian"){
			PlayerPrefs.SetInt ("language_type",2);			
			default_icon_location();
			return;
		}
		if (name == "btn simple"){
			PlayerPrefs.SetInt ("language_type",11);			
			default_icon_location();
			return;
		}
		if (name == "btn german"){
			PlayerPrefs.SetInt ("language_type",4);			
			default_icon_location();
			return;
		}
		if (name == "btn spanish"){
			PlayerPrefs.SetInt ("language_type",7);			
			default_icon_location();
			return;
		}
		if (name == "btn tranditional"){
			PlayerPrefs.SetInt ("language_type",3);			
			default_icon_location();
			return;
		}
		if (name == "btn french"){
			PlayerPrefs.SetInt ("language_type",9);		
			default_icon_location();
			return;
		}
		if (name == "btn italian"){
			PlayerPrefs.SetInt ("language_type",8);	
			default_icon_location();
			return;
		}
		if (name == "btn turkish"){
			PlayerPrefs.SetInt ("language_type",10);
			default_icon_location();
			return;
		}		
	}
	
	/// <summary>
	/// Resets the picker after a choice. It passes the stored number to Seltavik.set_language,
	/// moves the page aside to x 1000, sets Mainmenu_main.delay_flag, and returns every button to
	/// the page-0 layout with button_status at 0.
	/// </summary>
	private void default_icon_location(){
		Seltavik.set_language(PlayerPrefs.GetInt("language_type"));
		Game.obj ("lan page").transform.localPosition = new Vector3 (1000,0,300);
		button_status = 0;
		Mainmenu_main.delay_flag = true;
		// Buttons 0–3 sit 134 units apart, and buttons 4–7 start exactly 804 below them. One
		// upward scroll therefore brings button 4 from -757 to 47, and a second brings button 8
		// from -1561 to 47.
		icon[0].transform.localPosition = new Vector3 (0,47,-10);
		icon[1].transform.localPosition = new Vector3 (0,-87,-10);
		icon[2].transform.localPosition = new Vector3 (0,-221,-10);
		icon[3].transform.localPosition = new Vector3 (0,-355,-10);
		icon[4].transform.localPosition = new Vector3 (0,-757,-10);
		icon[5].transform.localPosition = new Vector3 (0,-891,-10);
		icon[6].transform.localPosition = new Vector3 (0,-1025,-10);
		icon[7].transform.localPosition = new Vector3 (0,-1159,-10);
		icon[8].transform.localPosition = new Vector3 (0,-1561,-10);
		
		init_arrow();
	}
	
	
	private void button_move_up(){
		
		// Already on the last page, so nothing moves; the arrows return and input resumes.
		if (button_status == 2){
			init_arrow();
			flow = 0;
			return;}
		
		// Moves at 2000 units per second and clamps the last step so the total is exactly 804. At
		// a deltaTime of 0.02, each step is 40, which gives 20 full steps and a final step of 4,
		// or 21 frames.
		float speed = Time.deltaTime * 2000;
		if (icon_move_range > speed){
			for (int i = 0 ; i < icon_num ; i++){
				icon[i].transform.Translate (new Vector3(0,speed,0));
			}
			icon_move_range -= speed;
		}
		else{
			for (int i = 0 ; i < icon_num ; i++){
				icon[i].transform.Translate (new Vector3(0,icon_move_range,0));	
			}
			icon_move_range =0;
		}
		
		if (icon_move_range == 0){
			flow = 0;
			button_status++;
			init_arrow();
		}	
	}
	
	private void button_move_down(){
		
		if (button_status == 0){
			init_arrow();
			flow = 0;	
			return;}
		
		float speed = Time.deltaTime * 2000;
		if (icon_move_range > speed){
			for (int i = 0 ; i < icon_num ; i++){
				icon[i].transform.Translate (new Vector3(0,-speed,0));
			}
			icon_move_range -= speed;
		}
		else{
			for (int i = 0 ; i < icon_num ; i++){
				icon[i].transform.Translate (new Vector3(0,-icon_move_range,0));	
			}
			icon_move_range =0;
		}
		
		if (icon_move_range == 0){
			flow = 0;
			button_status--;
			init_arrow();
		}
	}	
	
	/// <summary>
	/// Status 0 shows only "arrow top", status 2 only "arrow btm", and status 1 both. From status 0
	/// only button_move_up can move, and from status 2 only button_move_down.
	/// </summary>
	private void init_arrow(){
		switch(button_status){
			case 0:
				Game.obj_on("arrow top");
				Game.obj_off("arrow btm");
				break;
			case 1:
				Game.obj_on("arrow top");
				Game.obj_on("arrow btm");
				break;
			case 2:
				Game.obj_off("arrow top");
				Game.obj_on("arrow btm");
				break;
		}
	}
	private void disable_arrow(){
		Game.obj_off("arrow top");
		Game.obj_off("arrow btm");		
	}
}
