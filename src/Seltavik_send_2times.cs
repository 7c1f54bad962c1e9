using UnityEngine;

/// <summary>
/// Sends the character type and then seltavik_dec as sound, pausing between them, and then resumes
/// listening.
/// </summary>
public class Seltavik_send_2times : MonoBehaviour {
	/// <summary>
	/// Static so other scripts can see that a send is in progress.
	/// </summary>
	public static bool sending=false;

	float time=0;
	int flow=0;
	// Use this for initialization
	void Start () {		
		if(game_setting.DEBUG_MODE==true){
			// Debug mode jumps past every case, so nothing is sent, the decoder is left as it
			// is and the component removes itself at once.
			flow=5;
			Object.Destroy(this);
		}else{
			// The decoder must be stopped, or Seltavik.send_command ignores the sends.
			Seltavik.stop_decode();
			flow=0;
			sending=true;
		}
	}
	
	// Update is called once per frame
	void Update (){
		switch(flow){
			case 0:
				// select_type 0 sends 59, 1 sends 58, and any other value sends 60.
				if(game_setting.select_type==0) Seltavik.send_command(59);
				else if(game_setting.select_type==1) Seltavik.send_command(58);
				else Seltavik.send_command(60);
				flow++;
			break;
			case 1:
				time+=Time.deltaTime;
				// Example: with seltavik_delay_time 0.3 the second command goes out 0.8 s after the
				// first.
				float wait_time=0.5f+game_setting.seltavik_delay_time;
				if(time>wait_time){
					time=0;flow++;
				}

			break;
			case 2:
				Seltavik.send_command(game_setting.seltavik_dec);
				flow++;
			break;
			case 3:
				time+=Time.deltaTime;
				if(time>0.5f){
					time=0;flow++;
				}
			break;
			case 4:			
				sending=false;
				// Listening resumes only after both sends and the final 0.5 s gap.
				Seltavik.start_decode();
				Object.Destroy(this);
				flow++;
			break;
		}
	}
	
	
}
