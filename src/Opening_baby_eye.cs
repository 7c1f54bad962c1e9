/*
 * Blinks by swapping textures: after a random 2 to 5 s it shows baby_eye_photo[1] for 0.3 s, then
 * switches back to baby_eye_photo[0]. The array needs at least two entries.
 */
using UnityEngine;

public class Opening_baby_eye : MonoBehaviour {
	float time ;
	public Texture2D [] baby_eye_photo;
	bool close_eye;
	
	int next_time;
	
   void Start () {
   	time =0;
   	next_time = Random.Range(2,6);
   }
   void Update () {
   	
   		if(!close_eye){
	   		time += Time.deltaTime;
	   		if(time > next_time){
			 	time = 0;
			 	close_eye = true;
			 	renderer.material.mainTexture = baby_eye_photo[1];
			 }
		}else{
			time += Time.deltaTime;
	   		if(time > 0.3f){
			 	time = 0;
			 	close_eye = false;
			 	
			 	next_time = Random.Range(2,6);
			 	
			 	renderer.material.mainTexture = baby_eye_photo[0];
			 }
		}
   }
 }
