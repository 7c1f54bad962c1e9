/*
 * Flashes all six left lights together, on for one 0.3 s tick and off for the next, four times. It
 * then idles wait_time ticks (1.8 s at the default 6) before bumping OpeningAnimation_main.flow
 * and removing itself.
 */
using UnityEngine;

public class OpeningAnimation_anim_left_run3 : MonoBehaviour {
	
   int flow;
   float time ;
   int count;
   	
   void Start () {
      flow = 0;
      time =0;
      count = 0;
   }
   
   void Update () {
    time += Time.deltaTime;
    if(time > 0.3f){
       time = 0;
       switch(flow){
         case 0: 
           for(int n=0;n<6;n++){
              OpeningAnimation_obj.l_light[n].SetActive(true);
            }
            flow++;
            break;
         case 1:
           for(int n=0;n<6;n++){
              OpeningAnimation_obj.l_light[n].SetActive(false);
            }
            
            flow = 0;
            // count tallies completed on-off pairs here, and case 2 then reuses it as the idle
            // counter.
            count++;
            if(count >= 4){
              count = 0;flow = 2;
            }
            break;
         case 2:
            count++;
            if(count >= OpeningAnimation_main.wait_time){
              count =0;
              OpeningAnimation_main.flow++;
              Destroy (this);
            }
            break;
         default:
         	break;
       }
    }

   }
   
 }
