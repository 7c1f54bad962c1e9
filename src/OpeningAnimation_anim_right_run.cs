/*
 * Plays a chase on the six right lights, then signals OpeningAnimation_main and removes itself:
 * every 0.1 s all six are switched off and one is lit, climbing from index 0 to 5 and then back
 * down to 0.
 */
using UnityEngine;

public class OpeningAnimation_anim_right_run : MonoBehaviour {
	
   int flow;
   float time ;
   int count;
   	
   void Start () {
      flow = 0;
      time =0;
   }
   
   void Update () {
    time += Time.deltaTime;
    if(time > 0.1f){
       time = 0;
       for(int n=0;n<6;n++){
         OpeningAnimation_obj.r_light[n].SetActive(false);
       }
       switch(flow){
         case 0: //--開
            OpeningAnimation_obj.r_light[count].SetActive(true);
            count++;
            if(count >5){
               count =5;
               flow++;
            }
            break;
         case 1://--關
            OpeningAnimation_obj.r_light[count].SetActive(true);
            count--;
            if(count <0){count = 0;flow++;}
            break;
         case 2://---次開
            count++;
            // count restarts from 0 here and serves as a tick counter; with wait_time 6 the pause
            // lasts about 0.6 s before main's flow is bumped.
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
