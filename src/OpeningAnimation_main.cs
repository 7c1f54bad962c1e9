/*
 * Runs the opening as numbered steps, using the static flow as a handshake with the components
 * each step adds to this object. At flow 0 the current step adds its components and sets flow to
 * 1. A finished component increments flow, and any value above 1 is reset to 0 so the next step
 * starts. Each frame, a tap or click may jump straight to OpeningAnimation_end.
 */
using UnityEngine;

public class OpeningAnimation_main : MonoBehaviour {

    /// <summary>
    /// Extra ticks the run components idle after their pattern: 6 gives 0.6 s for the 0.1 s ones
    /// and 1.8 s for the 0.3 s ones.
    /// </summary>
    public static int wait_time = 6;
	public static AudioSource audio_bg;
	
    public static int flow;
    int step;

    bool touch_flag;
    
    void Awake () {

    }

    void Start () {

		audio_bg = GameObject.Find("sound/bg").audio;
		audio_bg.Play ();
        flow = 0;
        step = 0;
        
        touch_flag = true;
    }


    void Update () {
        if(flow == 0){
        	
            switch(step) {
               case 0:
                 gameObject.AddComponent("OpeningAnimation_anim_left_run");
                 gameObject.AddComponent("OpeningAnimation_anim_right_run");
                 flow = 1;step++;
               break;
               case 1:
                 gameObject.AddComponent("OpeningAnimation_anim_lr_random");
                 flow = 1;step++;
               break;
               case 2:
                 gameObject.AddComponent("OpeningAnimation_anim_top_run");
                 flow = 1;step++;
               break;
               case 3:
                 // Removes the lr_random added in step 1 before the sweeps run again.
                 Destroy(gameObject.GetComponent("OpeningAnimation_anim_lr_random"));
                 gameObject.AddComponent("OpeningAnimation_anim_left_run");
                 gameObject.AddComponent("OpeningAnimation_anim_right_run");
                 flow = 1;step++;
               break;
               case 4:
                 gameObject.AddComponent("OpeningAnimation_anim_lr_random");
                 // Of the two components, only wait_3s bumps flow, so each of these steps lasts
                 // about 3 s.
                 gameObject.AddComponent("OpeningAnimation_anim_wait_3s");
                 flow = 1;step++;
               break;
               case 5:
                 gameObject.AddComponent("OpeningAnimation_anim_lr_random");
                 gameObject.AddComponent("OpeningAnimation_anim_wait_3s");
                 flow = 1;step++;
               break;
           	   case 6:
                 gameObject.AddComponent("OpeningAnimation_end");
                 flow = 1;step++;
                break;
             }
        }else if(flow == 1) {//--wait
        }else{
          flow = 0;
        }
        
        touch();
     }
     
     void touch(){
        
        // Set false on the first skip, so OpeningAnimation_end is added only once.
        if(!touch_flag) return;
        
        foreach (Touch touch in Input.touches) {
            if (touch.phase == TouchPhase.Ended) {
            	touch_flag = false;
                gameObject.AddComponent("OpeningAnimation_end");
                // step goes past the last one, so the list ends even though flow returns to 0
                // when a child component finishes; one ended touch is enough.
                flow = 1;step = 7;
                return;
            }
        }
          
        if(Input.GetMouseButtonDown(0)){
        	touch_flag = false;
            gameObject.AddComponent("OpeningAnimation_end");
            flow = 1;step = 7;
        }
     }
   }
