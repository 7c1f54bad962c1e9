/*
 * Fills the six right lights one per 0.1 s tick from index 0 to 5 and holds them for one tick. It
 * then turns them off again from 5 down to 0 and waits wait_time ticks before bumping
 * OpeningAnimation_main.flow and removing itself.
 */
using UnityEngine;

public class OpeningAnimation_anim_right_run2 : MonoBehaviour {
	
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
       
       switch(flow){
         case 0: //--開
            OpeningAnimation_obj.r_light[count].SetActive(true);
            count++;
            if(count >5){count =5;flow++;}
            break;
         case 1://--關
            // This case is only a one-tick hold; count is left at 5, so case 2 starts by switching
            // off the last light lit.
            flow++;
            break;
         case 2://--右關
            OpeningAnimation_obj.r_light[count].SetActive(false);
            count--;
            if(count <0){count = 0;flow++;}
            break;
         case 3://---次開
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
