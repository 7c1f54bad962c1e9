/*
 * Every 5 s, plays a seven-frame texture sequence at 0.3 s per frame, about 2.1 s in all, and then
 * goes back to waiting.
 */
using UnityEngine;

public class mainmenu_button_effect2 : MonoBehaviour {
	
	Texture[] photo;
	int count;
	private float	time;
	private int flow;
	
	// Use this for initialization
	void Start () {
		flow = 0;
		time = 0;
		photo = new Texture[7];
		photo[0] = Resources.Load ("Mainmenu/0",typeof (Texture2D)) as Texture2D;
		photo[1] = Resources.Load ("Mainmenu/1",typeof (Texture2D)) as Texture2D;
		photo[2] = Resources.Load ("Mainmenu/2",typeof (Texture2D)) as Texture2D;
		photo[3] = Resources.Load ("Mainmenu/3",typeof (Texture2D)) as Texture2D;
		photo[4] = Resources.Load ("Mainmenu/4",typeof (Texture2D)) as Texture2D;
		photo[5] = Resources.Load ("Mainmenu/5",typeof (Texture2D)) as Texture2D;
		// The last frame loads the same image as the first, so each run ends showing frame 0
		// again.
		photo[6] = Resources.Load ("Mainmenu/0",typeof (Texture2D)) as Texture2D;
		 
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow){
			case 0:
				time += Time.deltaTime;
				if (time >= 5){
					flow ++;
					count = 0; 
					time = 0;
				}
				break;
			case 1:
				time += Time.deltaTime;
				if (time >= 0.3f){
					time = 0;
					run_animation();	
				}
				break;
				
			case 2:
				break;
		}
		
	}
	
	
	private void run_animation(){
		renderer.material.mainTexture = photo[count];		
		
		count++;
		// After photo[6] is shown, count becomes 7. This resets count, time and flow and restarts
		// the 5 s wait.
		if (count > 6){
			time = 0;
			count = 0; 
			flow =0;
		}
		
	}
	

}
