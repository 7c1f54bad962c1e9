/*
 * Blinks the bear. It waits a whole number of seconds from 2 to 6, shows sprite 1, and after 0.3
 * seconds shows sprite 0 again. The comparisons are strict, so a wait of 2 fires on the first
 * frame past two seconds.
 */
using UnityEngine;

public class outside_eye : MonoBehaviour {
	
	float time;
	int flow;
	int randon_time;
	
	void Start () {
		time=0;
		flow=0;
	    randon_time=Random.Range(2,7);
	}
	
	void Update () {
		
		switch(flow){
		     case 0:	
				  time+=Time.deltaTime;
				  if(time>randon_time){
					  time=0;
					  randon_time=Random.Range(2,7);
					  Bear.ChangeSprite(1);
					  flow++;
				  }
		     break;
			
		     case 1:  
				  time+=Time.deltaTime;
				  if(time>0.3f){
					  time=0;
					  Bear.ChangeSprite(0);
					  flow=0;
				  }					  
		     break;
			
			 case 2:break;
			 case 3:break;
		
		}
		
	}
}
