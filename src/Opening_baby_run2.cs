/*
 * Walks this character left at speed units per second, turns once x drops below -450, then walks
 * back right and stops at x 141. There it adds Opening_baby_right_light to the Main Camera and
 * turns 90 degrees. From then on it plays a random one of three clips whenever the last one ends.
 */
using UnityEngine;

public class Opening_baby_run2 : MonoBehaviour {
	public const string ANIM_NAME0 = "walk";
   	public const string ANIM_NAME1 = "walk+head yes";
	public const string ANIM_NAME2 = "walk+head no";
	public const string ANIM_NAME3 = "head yes";
	public const string ANIM_NAME4 = "head no";
	public const string ANIM_NAME5 = "dance";
	int flow;
	float speed = 300;
   void Start () {
   		animation.wrapMode = WrapMode.Default;
        animation.Play(ANIM_NAME1);
   }
   void play_anim(){
   		if(!animation.isPlaying){
   			animation.Play(ANIM_NAME1);
   		}
   }
   void Update () {
     switch(flow){
     	case 0://--->
	         play_anim();
     	     // Movement is scaled by frame time: at 60 fps each frame moves 300 / 60 = 5 units.
     	     transform.position = new Vector3(transform.position.x - (speed*Time.deltaTime),transform.position.y,transform.position.z);
		     if(transform.position.x < -450){
		   		transform.Rotate (0, -180, 0);//-----左
		   		flow++;
		     }
		     break;
		 case 1:
		     play_anim();
		     transform.position = new Vector3(transform.position.x + (speed*Time.deltaTime),transform.position.y,transform.position.z);
		   	 if(transform.position.x > 141){
		   		// Snapping to 141 keeps the stop point fixed however far the last frame overshot.
		   		transform.position = new Vector3(141,transform.position.y,transform.position.z);
		   		
		   		GameObject.Find("Main Camera").AddComponent("Opening_baby_right_light");
		   		
		   		transform.Rotate (0, 90, 0);//---右
		   		
		   		flow++;
		   	 }
		     break;
		 case 2:
		     if(!animation.isPlaying){
			   int r = Random.Range(0,3);
			   if(r == 0) animation.Play(ANIM_NAME1);
			   else if(r == 1) animation.Play(ANIM_NAME2);
			   else if(r == 2) animation.Play(ANIM_NAME5);
		     }
		     break;
	 }
   }
 }
