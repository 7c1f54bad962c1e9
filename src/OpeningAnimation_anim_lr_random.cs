/*
 * Blinks one random light from either side: one 0.1 s tick lights it and the next switches it off.
 * It never ends itself or touches OpeningAnimation_main.flow.
 */
using UnityEngine;

public class OpeningAnimation_anim_lr_random : MonoBehaviour {
	
	int flow;
	float time ;
	int rand_num;
   void Start () {
   	flow = 0;
   	time = 0;
   }
   
   void Update () {
     time += Time.deltaTime;
     if(time > 0.1f){
       time =0;
	   for(int n=0;n<6;n++){
		  OpeningAnimation_obj.l_light[n].SetActive(false);
	   }
	   switch(flow){
	   	case 0:
	   	  // Integer Random.Range excludes 12, so 0 to 5 pick l_light and 6 to 11 pick r_light; for
	   	  // example, 8 lights r_light[2].
	   	  rand_num = Random.Range(0,12);
	   	  if(rand_num >=6) 
	   	  	OpeningAnimation_obj.r_light[rand_num-6].SetActive(true);
	   	  else
	   	  	OpeningAnimation_obj.l_light[rand_num].SetActive(true);
	   	  flow++;
	   	  break;
	   	case 1:
		  if(rand_num >=6) 
	   	  	OpeningAnimation_obj.r_light[rand_num-6].SetActive(false);
	   	  else
	   	  	OpeningAnimation_obj.l_light[rand_num].SetActive(false);
	   	  flow = 0;
	   	  break;
	   	default:
	   		break;
	   }
     }
   }
 }
