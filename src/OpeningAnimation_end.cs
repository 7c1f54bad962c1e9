/*
 * On Start it adds a FadeOut, passes it Game's scene id for "mainmenu" and removes itself.
 */
using UnityEngine;

public class OpeningAnimation_end : MonoBehaviour {
	
   void Start () {
   		gameObject.AddComponent("FadeOut");
		FadeOut fade_out = (FadeOut)GetComponent("FadeOut");
	  	fade_out.setScreenNum(Game.get_scenes_id("mainmenu"));
	  	
    	Destroy(this);
   }
 }
