/*
 * Switches on the right top panel in two 0.3 s steps: first one texture, then another with "top
 * light R 2" switched on. It then removes itself.
 */
using UnityEngine;

public class Opening_baby_right_light : MonoBehaviour {
	int flow;
	/// <summary>
	/// Starting at 99 makes the first Update act at once instead of after 0.3 s.
	/// </summary>
	float time = 99;
   void Start () {
   }
   void Update () {
     time += Time.deltaTime;
     if(time > 0.3f){
       time =0;
	   switch(flow){
	   	case 0:
	   	    OpeningAnimation_obj.top_light_R.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-RR",typeof(Texture2D)) as Texture2D;
			OpeningAnimation_obj.top_light_R.SetActive(true);
	   	    flow++;
	   	    break;
	   	case 1:
	   	    OpeningAnimation_obj.top_light_R.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-RY",typeof(Texture2D)) as Texture2D;
	   	    Game.obj_on("top light R 2");
	   		
	   		flow++;
	   		break;
	   	case 2:
	   		Destroy (this);
	   		flow++;
	   		break;
	   }
     }
   }
 }
