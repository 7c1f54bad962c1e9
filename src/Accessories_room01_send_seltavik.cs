/// <summary>
/// Runs a timed command sequence through Seltavik, driven by the static flow counter. Start parks
/// the counter at 99 (idle), and send() starts a run by setting it to 0. The steps are: stop
/// decoding, wait, send 59, 58 or 60 by select_type, wait, send cmd 23, wait 0.5 s, then restart
/// decoding and return to 99. Because flow is static, all instances share one sequence.
/// </summary>
public class Accessories_room01_send_seltavik : UnityEngine.MonoBehaviour {
	float time;
	int cmd = 23;
	public static int flow = 0;
	
	// Use this for initialization
	void Start () {
		time = 0;
		flow = 99;
	}
	
	// Update is called once per frame
	void Update () {
			switch(flow){
				case 0:	
					Seltavik.stop_decode();
				flow++;
				break;
				
				case 1:	
					time += UnityEngine.Time.deltaTime;
					if(time >game_setting.seltavik_delay_time){
						time = 0;
						flow++;
					}
				break;
				
				case 2:	
					if(game_setting.select_type ==0){
					Seltavik.send_command(59);
					}else if(game_setting.select_type ==1){
					Seltavik.send_command(58);
					}else{
					Seltavik.send_command(60);
					}
				
				flow++;
				break;
				
				case 3:	
					time += UnityEngine.Time.deltaTime;
					// This wait is half a second longer than the first, for example 0.7 s when
					// seltavik_delay_time is 0.2.
					if(time > 0.5f+game_setting.seltavik_delay_time){
						time = 0;
						flow ++;
					}
				break;

				case 4:	
					Seltavik.send_command(cmd);
				
				flow++;
				break;
				

				
				case 5:	
					time += UnityEngine.Time.deltaTime;
					if(time > 0.5f){
						time = 0;
						flow = 99;
						Seltavik.start_decode();
					}
				break;
				
				case 6:
					flow = 100;
					Destroy(this);
				break;
			
			}
	}
	
	public void send(){
		// A call made while a run is in progress is ignored, not queued.
		if(flow != 99){
			return;
		}
		flow = 0;
	}
}
