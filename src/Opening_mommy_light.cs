/*
 * Switches on the centre top panel. About 0.3 s after starting it shows the dark texture and "top
 * light 2", 0.3 s later it shows the lit textures on both, and then it removes itself.
 */
using UnityEngine;

public class Opening_mommy_light : MonoBehaviour {
	int flow;
	float time;
   void Start () {
   }
   void Update () {
     time += Time.deltaTime;
     if(time > 0.3f){
       time =0;
	   switch(flow){
	   	case 0:
		   	OpeningAnimation_obj.top_light.renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-DARK",typeof(Texture2D)) as Texture2D;
			OpeningAnimation_obj.top_light.SetActive(true);
			Game.obj_on("top light 2");
			flow++;
			break;
		case 1:
			OpeningAnimation_obj.top_light.renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-LIGHT",typeof(Texture2D)) as Texture2D;
			// GameObject.Find sees only active objects; case 0 ran Game.obj_on for this name one
			// tick earlier.
			GameObject.Find("top light 2").renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-LIGHT-bottom",typeof(Texture2D)) as Texture2D;
			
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
