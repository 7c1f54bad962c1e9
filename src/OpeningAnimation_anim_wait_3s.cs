/*
 * Counts frame time until it passes 3 s, then bumps OpeningAnimation_main.flow once and removes
 * itself.
 */
using UnityEngine;

public class OpeningAnimation_anim_wait_3s : MonoBehaviour {
	
	float time;
	
   void Start () {
      time = 0;
   }
   
   void Update () {
     time += Time.deltaTime;
     if(time >3.0f){
       OpeningAnimation_main.flow++;
       Destroy (this);
     }
   }
 }
