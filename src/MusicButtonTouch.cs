/*
 * Handles the music-button panel by polling a shared touch name: each frame Update reads
 * Game.touch and maps the ten button names to indices 0 to 9 for SendCommand, or the close name to
 * exit_music_button. SendCommand stores 25 plus the index in game_setting.seltavik_dec and adds a
 * Seltavik_send_2times component. Every path ends in exit_music_button, which hides the
 * music_button object and removes this component.
 */
using UnityEngine;

public class MusicButtonTouch : MonoBehaviour {
	
	string touch_name = string.Empty;
	
	bool start_flag = true;

	  void Start () {
		
		touch_name = string.Empty;
		
		start_flag = true;
      }
     
     void Update () {
    	// Cleared by exit_music_button, so once the panel closes no later Update can send again.
    	if(!start_flag) return;
    	
    	touch_name = Game.touch;
    	
    	if(touch_name =="music_button_btn01"){SendCommand(0);}
    	else if(touch_name =="music_button_btn02"){SendCommand(1);}
    	else if(touch_name =="music_button_btn03"){SendCommand(2);}
    	else if(touch_name =="music_button_btn04"){SendCommand(3);}
    	else if(touch_name =="music_button_btn05"){SendCommand(4);}
    	else if(touch_name =="music_button_btn06"){SendCommand(5);}
    	else if(touch_name =="music_button_btn07"){SendCommand(6);}
    	else if(touch_name =="music_button_btn08"){SendCommand(7);}
    	else if(touch_name =="music_button_btn09"){SendCommand(8);}
    	else if(touch_name =="music_button_btn10"){SendCommand(9);}
    	else if(touch_name =="music_button_close"){exit_music_button();}
     }
     
     void exit_music_button(){
    	Game.obj_off("music_button");
    	
    	start_flag = false;
    	
    	Destroy(this);
     }
     
     void SendCommand(int n){
    	
    	//---值不合理
    	if(n<0 || n>14){
    		exit_music_button();
			return;
    	}
    	
    	// Example: n = 3 stores 28; the added Seltavik_send_2times component reads this static
    	// value.
    	game_setting.seltavik_dec = 25 + n;
    	
    	gameObject.AddComponent("Seltavik_send_2times");
    	
    	exit_music_button();
     }
     
}
