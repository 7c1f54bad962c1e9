/*
 * Lights the top panels one 0.3 s tick at a time. The left panel shows two textures in turn while
 * "top light L 2" is switched on, the right panel does the same, and then the centre panel goes
 * dark and then lit. After five idle ticks it bumps OpeningAnimation_main.flow and removes itself.
 */
using UnityEngine;

public class OpeningAnimation_anim_top_run : MonoBehaviour {
	
	int flow;
	float time ;
	int count;
	
   void Start () {
     flow = 0;
	 time = 0;
     count = 0;
   }
   
   void Update () {
     time += Time.deltaTime;
     if(time > 0.3f){
       time =0;
	   switch(flow){
	   	case 0:
	   	    // The as cast yields null when the path holds no Texture2D.
	   	    OpeningAnimation_obj.top_light_L.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-LR",typeof(Texture2D)) as Texture2D;
			OpeningAnimation_obj.top_light_L.SetActive(true);
	   	    flow++;
	   	    break;
	   	case 1:
	   	    OpeningAnimation_obj.top_light_L.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-LY",typeof(Texture2D)) as Texture2D;
	   	    Game.obj_on("top light L 2");
	   		flow++;
	   		break;
		case 2:
	   	    OpeningAnimation_obj.top_light_R.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-RR",typeof(Texture2D)) as Texture2D;
			OpeningAnimation_obj.top_light_R.SetActive(true);
	   	    flow++;
	   	    break;
	   	case 3:
	   	    OpeningAnimation_obj.top_light_R.renderer.material.mainTexture = Resources.Load("Opening animation/TOP-RY",typeof(Texture2D)) as Texture2D;
	   	    Game.obj_on("top light R 2");
	   		flow++;
	   		break;
	   	case 4:
		   	OpeningAnimation_obj.top_light.renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-DARK",typeof(Texture2D)) as Texture2D;
			OpeningAnimation_obj.top_light.SetActive(true);
			Game.obj_on("top light 2");
			flow++;
			break;
		case 5:
			OpeningAnimation_obj.top_light.renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-LIGHT",typeof(Texture2D)) as Texture2D;
			// GameObject.Find sees only active objects; case 4 ran Game.obj_on for this name one
			// tick earlier.
			GameObject.Find("top light 2").renderer.material.mainTexture = Resources.Load("Opening animation/TOP MY-LIGHT-bottom",typeof(Texture2D)) as Texture2D;
			flow++;
			break;
		case 6:
	   	   count++;
	   	   // flow jumps from 6 to 10, so cases 7 to 9 are skipped; the five ticks here give 1.5 s
	   	   // before case 10 signals main.
	   	   if(count >= 5){count = 0;flow = 10;}
	   	   break;
	   	case 10:
	   		OpeningAnimation_main.flow++;
	   	   	Destroy (this);
	   		break;
	   	default:
	   		break;
	   }
     }
   }
 }
