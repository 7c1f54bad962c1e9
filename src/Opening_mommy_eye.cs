using UnityEngine;

/// <summary>
/// Shows photo_mommy_eye_type02[0] from Start and then runs a timer cycle. Case 0 waits a random
/// number of whole seconds and then sets flow to random_type + 1. Case 2 waits anim_speed, draws a
/// new wait and returns to case 0.
/// </summary>
public class Opening_mommy_eye : MonoBehaviour {
	
	float time;
	public Texture2D [] photo_mommy_eye_type01;
	public Texture2D [] photo_mommy_eye_type02;
	public Texture2D [] photo_mommy_eye_type03;
	int next_time;
	int flow;
	int random_type;
	int anim_cnt;
	float anim_speed = 0.1f;
	
   void Start () {
   		// Integer Random.Range excludes 6, so the wait is 2, 3, 4 or 5 s.
   		next_time = Random.Range(2,6);
   		renderer.material.mainTexture = photo_mommy_eye_type02[0];
   }
   void Update () {
   		switch(flow){
   			case 0:
   				time += Time.deltaTime;
   				if(time >= next_time){
   					time = 0;
   					random_type = 1;
   					// random_type picks the case; with 1 it goes to case 2, which changes no
   					// texture.
   					flow = random_type + 1;
   				}
   				break;
   			case 1:
   				time += Time.deltaTime;
   				if(time >= anim_speed){
   					time = 0;
   					renderer.material.mainTexture = photo_mommy_eye_type01[anim_cnt];
   					anim_cnt++;
   					if(anim_cnt > 4){
   						anim_cnt = 0;
   						next_time = Random.Range(2,6);
   						flow = 0;
   					}
   				}
   				break;
   			case 2:
   				time += Time.deltaTime;
   				if(time >= anim_speed){
   					time = 0;
   					anim_cnt = 0;
   					next_time = Random.Range(2,6);
   					flow = 0;
   				}
   				break;
   			case 3:
   				time += Time.deltaTime;
   				if(time >= anim_speed){
   					time = 0;
   					renderer.material.mainTexture = photo_mommy_eye_type03[anim_cnt];
   					anim_cnt++;
   					if(anim_cnt > 4){
   						anim_cnt = 0;
   						next_time = Random.Range(2,6);
   						flow = 0;
   					}
   				}
   				break;
   		}
   }
 }
