/*
下方按鈕動作流程
*/
using UnityEngine;

/// <summary>
/// Runs a two-button menu as a state machine on the static flow: touching btn_exit swings btn01
/// then btn02 from -180° to 0° while their backgrounds fade in, and a second touch either loads
/// another screen or swings them back in reverse order.
/// </summary>
public class button_flow : MonoBehaviour
{
	
	//==流程==
	public enum BTN_FLOW_NAME 
	{
		/// <summary>
		/// Values run 0–8 and Update moves INIT→CHECK01, BTN_IN_01→BTN_IN_02→CHECK02 and
		/// BTN_OUT_02→BTN_OUT_01 with flow++, so these must stay consecutive in this order.
		/// </summary>
		NONE = 0,
		INIT,
		CHECK01,
		BTN_IN_01,
		BTN_IN_02,
		CHECK02,
		BTN_OUT_02,
		BTN_OUT_01,
		DESTROY,
	}
	
	//==外部物件==
	public GameObject btn_outside;
	public GameObject btn01;		//第一個button
	public GameObject btn02;		//第二個button
	
	public GameObject btn01_bg;
	public GameObject btn02_bg;
	
	public GameObject button_bg;
	
	//==參數設定==
	public static int flow;
	private int rotate_speed = 600;	//旋轉速度
	
	//==內部參數==
	private float angel01;	//目前角度
	/// <summary>
	/// Both angles run from -180, the folded pose set in Start, to 0, the open pose.
	/// </summary>
	private float angel02;	//目前角度
	
	//=====判斷是不是要整個關掉====
	private bool exit_flag;	//已經按過商店了嗎??
	
	/// <summary>
	/// Shared by both background sprites and clamped to 0–1 by the fade methods.
	/// </summary>
	private float bg_alpha=0f;
	/// <summary>
	/// Alpha units per second, so a full fade takes 0.2 s.
	/// </summary>
	private int fade_speed=5;
	
    void Start ()
	{
		// Both buttons start folded with transparent backgrounds, and button_bg hidden.
		btn01.transform.localEulerAngles = new Vector3(0f,0f,-180f);
		btn02.transform.localEulerAngles = new Vector3(0f,0f,-180f);
		
		tk2dSprite sprite;
		Color color;
		sprite = v2d.GetSp(btn01_bg);
		color = sprite.color;
		color.a = 0f;
		sprite.color = color;
		
		sprite = v2d.GetSp(btn02_bg);
		color = sprite.color;
		color.a = 0f;
		sprite.color = color;
		
		// flow is static, so this NONE holds until other code sets INIT; nothing in this class
		// does.
		flow = (int)BTN_FLOW_NAME.NONE;
		exit_flag=false;
		
		Game.obj_off(button_bg);
	}
	
	//==判斷目前時段,把它加亮==
	void init_buttons()
	{
		// Darkens only the button for Game.screen_now to 0.3 grey; the colour is copied from
		// btn01_BATH so its alpha is reused, and other buttons keep whatever colour they have.
		tk2dSprite sprite = v2d.GetSp(Game.obj("btn01_BATH"));
		Color color = sprite.color;
		color.r = 0.3f;
		color.g = 0.3f;
		color.b = 0.3f;
		
		if ( Game.screen_now == "Bathroom" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_BATH"));
			sprite.color = color;
		}
		else if ( Game.screen_now == "Bedroom" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_BED"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Livingroom" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_LIVING"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Toilet" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_TOILET"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Accessories_room01" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_ACC1"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Accessories_room02" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_ACC2"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Chose ball 2" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_CHOSE"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "Restaurant" )
		{
			sprite = v2d.GetSp(Game.obj("btn01_FOOD"));
			sprite.color = color;	
		}
		else if ( Game.screen_now == "outside_screen" )
		{
			sprite = v2d.GetSp(Game.obj("btn_outside"));
			sprite.color = color;	
		}
	}
     void Update ()
	{
		switch ( flow )
		{
			case (int)BTN_FLOW_NAME.NONE:
			break;
			
			//=====INIT========= = = = = =
			case (int)BTN_FLOW_NAME.INIT:
					// Centres the menu on the main camera at z 50 before touches are checked.
					gameObject.transform.position = new Vector3(
					Game.obj("Main Camera").transform.position.x,
					Game.obj("Main Camera").transform.position.y,
					50);
				
				init_buttons();
				
				flow++;
			break;
			
			//===CHE========
			case (int)BTN_FLOW_NAME.CHECK01:
				check_touch();
			break;
			
			
			//==BTN_IN_====================
			case (int)BTN_FLOW_NAME.BTN_IN_01:
				bg_fade_in();
				// At 600°/s a swing of 180° takes 0.3 s, e.g. 12° per frame at 50 fps; the clamp
				// to 0 below stops overshoot, and btn02 starts only once btn01 is open.
				angel01 += rotate_speed*Time.deltaTime;
				//==對第二個同加速度:flow++==
				if ( angel01 >= 0 )
				{
					angel01 = 0;
					flow++;
				}
				btn01.transform.localEulerAngles = new Vector3(0f,0f,angel01);	
			break;
			
			
			//===BTN_IN_02=====================
			case (int)BTN_FLOW_NAME.BTN_IN_02:
				angel02 += rotate_speed*Time.deltaTime;
				//==對第二個同加速度:flow++==
				if ( angel02 >= 0 )
				{
					angel02 = 0;
					flow++;
				}
				btn02.transform.localEulerAngles = new Vector3(0f,0f,angel02);	
			break;
			
			//===CHECK02=======================
			case (int)BTN_FLOW_NAME.CHECK02:
				check_touch2();
			break;
			
			
			//===BTN_OUT_02===================
			case (int)BTN_FLOW_NAME.BTN_OUT_02:
				angel02 -= rotate_speed*Time.deltaTime;
				//==對第二個同加速度:flow++==
				if ( angel02 <= -180 )
				{
					angel02 = -180;
					flow++;
				}
				btn02.transform.localEulerAngles = new Vector3(0f,0f,angel02);	
			break;
			
			//===BTN_OUT_01===========================
			case (int)BTN_FLOW_NAME.BTN_OUT_01:
				// btn01 closes last and the backgrounds fade out with it.
				bg_fade_out();
				angel01 -= rotate_speed*Time.deltaTime;
				//==對第二個同加速度:flow++==
				if ( angel01 <= -180 )
				{
					angel01 = -180;
					// Back at rest: btn01_CHOSE, hidden when the menu opened, comes back and the
					// menu waits for btn_exit again.
					Game.obj_on("btn01_CHOSE");
					flow = (int)BTN_FLOW_NAME.CHECK01;
					Game.obj_off(button_bg);
					
					// exit_flag, set true only by exit_this_screen, makes a close that followed a
					// screen change stop at NONE with button_bg shown instead of returning to
					// CHECK01, and is cleared for next time.
					if ( exit_flag == true )
					{
						flow = (int)BTN_FLOW_NAME.NONE;	//==重新開始==
						exit_flag = false;
						Game.obj_on(button_bg);
					}
				}
				btn01.transform.localEulerAngles = new Vector3(0f,0f,angel01);
			break;
			
			
			
			
			//===DESTROY====================================
			case (int)BTN_FLOW_NAME.DESTROY:
				// Removes the whole menu object; Unity carries out both destroys at the end of the
				// frame.
				Destroy(gameObject);
				Destroy(this);
			break;	
		}	
	}
	
	//==抓選到的按鈕==
	private void check_touch()
	{
		string touched = string.Empty;
		touched = Game.touch;
		// Game.touch is polled every frame while flow is CHECK01; an empty string means no touch.
		if ( string.Empty == touched )
		{
return;}
		
		//==最早的兩個== = = = = = = = = = = = = = = = 
		//===展開啊==
		if ( "btn_exit" == touched )
		{
			// Forces the folded pose and zero alpha so opening always starts from the same state,
			// whatever the last close left.
			angel01 = -180;
			angel02 = -180;
			Game.obj_off("btn01_CHOSE");
			bg_alpha = 0;
			flow = (int)BTN_FLOW_NAME.BTN_IN_01;
			Game.obj_on(button_bg);
return;}
		
		if ( "btn01_CHOSE" == touched )//chose a ball...
		{
			// On that screen the touch is consumed with no effect; elsewhere the menu stops and a
			// FadeOut component loads Mainmenu.
			if (Game.screen_now != "Chose ball 2")
			{
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Mainmenu"));
			}
return;}
		
	}
	
	//==抓選到的按鈕==
	private void check_touch2()
	{
		string touched = string.Empty;
		touched = Game.touch;
		if ( string.Empty == touched )
		{
return;
		}
		
		//==最後 バスルーム
		if ( "btn01_BATH" == touched )//bathroom
		{
			// On the current screen the touch is ignored and the menu stays open in CHECK02.
			if (Game.screen_now != "Bathroom")
			{
				// Value handed to Seltavik_send_2times through the static field. It must be set
				// before AddComponent, whose Start reads it later.
				game_setting.seltavik_dec = 17;
				
				gameObject.AddComponent("Seltavik_send_2times");
				// Overwritten by exit_this_screen below, which leaves flow at BTN_OUT_02 with
				// exit_flag set.
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Bathroom"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_BED" == touched )//Bedroom
		{
			if (Game.screen_now != "Bedroom")
			{
				// Bedroom, toilet and food send 14, 20 and 1; living room, ACC1, ACC2 and outside
				// set no value and add no Seltavik_send_2times.
				game_setting.seltavik_dec = 14;
				
				gameObject.AddComponent("Seltavik_send_2times");
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Bedroom"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_LIVING" == touched )//livingroom
		{
			if (Game.screen_now != "Livingroom")
			{
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Livingroom"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_TOILET" == touched )//toilet
		{
			if (Game.screen_now != "Toilet")
			{
				game_setting.seltavik_dec = 20;
				
				gameObject.AddComponent("Seltavik_send_2times");
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Toilet"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_ACC1" == touched )//ACC1(shower)
		{
			if (Game.screen_now != "Accessories_room01")
			{
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Accessories_room01"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_ACC2" == touched )//ACC2(music)
		{
			if (Game.screen_now != "Accessories_room02")
			{
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Accessories_room02"));
				
				exit_this_screen();
			}
return;
		}
		
		if ( "btn01_FOOD" == touched )//Food
		{
			if (Game.screen_now != "Restaurant")
			{
				game_setting.seltavik_dec = 1;
				
				gameObject.AddComponent("Seltavik_send_2times");
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("Restaurant"));
				
				exit_this_screen();
			}
return;
		}
		
		// Opens the music panel and closes the menu without exit_flag, so it ends back in CHECK01.
		if ( "btn01_MUSIC" == touched )
		{
			//==只開音樂==
			Game.obj("music_button").transform.localPosition = new Vector3(0,0,0);
			gameObject.AddComponent("MusicButtonTouch");
			
			//==直接開啟==
			angel01 = 0; 
			angel02 = 0;
			bg_alpha = 1;
			flow = (int)BTN_FLOW_NAME.BTN_OUT_02;
return;
		}
		
		if ( "btn_outside" == touched )
		{
			if (Game.screen_now != "outside_screen")
			{
				flow = (int)BTN_FLOW_NAME.NONE;
				
				gameObject.AddComponent("FadeOut");
				FadeOut tempFadeOut = (FadeOut)GetComponent("FadeOut");
				tempFadeOut.setScreenNum(Game.get_scenes_id("outside_screen"));
				
				exit_this_screen();
			}
return;
		}
		
		//==直接開啟==
		angel01 = 0; 
		angel02 = 0;
		bg_alpha = 1;
		// Any other touched name closes the menu the same way as the music button.
		flow = (int)BTN_FLOW_NAME.BTN_OUT_02;
	}
	
	/// <summary>
	/// Starts the close from the open pose at full alpha and marks that a screen change is under
	/// way.
	/// </summary>
	private void exit_this_screen()
	{
		exit_flag = true;
		
		angel01 = 0;
		angel02 = 0;
			bg_alpha = 1;
		flow = (int)BTN_FLOW_NAME.BTN_OUT_02;
	}
	
	void bg_fade_in()
	{
		// Stops writing once alpha reaches 1; at 0.02 s per frame it rises 0.1 per frame, so ten
		// frames.
		if ( bg_alpha < 1 )
		{
			bg_alpha += Time.deltaTime*fade_speed;
			
			if ( bg_alpha >= 1 )
			{
				bg_alpha = 1;
			}
			
			tk2dSprite sprite;
			Color color;
			sprite = v2d.GetSp(btn01_bg);
			color = sprite.color;
			color.a = bg_alpha;
			sprite.color = color;
			
			sprite = v2d.GetSp(btn02_bg);
			color = sprite.color;
			color.a = bg_alpha;
			sprite.color = color;
		}	
	}
	
	void bg_fade_out()
	{
		// Mirror of bg_fade_in, stopping at 0.
		if ( bg_alpha > 0 )
		{
			bg_alpha -= Time.deltaTime*fade_speed;
			
			if ( bg_alpha <= 0 )
			{
				bg_alpha = 0;
			}
			
			tk2dSprite sprite;
			Color color;
			sprite = v2d.GetSp(btn01_bg);
			color = sprite.color;
			color.a = bg_alpha;
			sprite.color = color;
			
			sprite = v2d.GetSp(btn02_bg);
			color = sprite.color;
			color.a = bg_alpha;
			sprite.color = color;
		}	
	}
}
