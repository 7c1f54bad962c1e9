/*
 * Collects the opening's lights into static fields in Awake, so the animation components can reach
 * them without lookups: six left and six right lights found by name, plus three top panels.
 * Everything is switched off here, and the components turn pieces on as they play.
 */
using UnityEngine;

public class OpeningAnimation_obj : MonoBehaviour {
	
	public static GameObject [] l_light;
	public static GameObject [] r_light;
	
	public static GameObject top_light;
	public static GameObject top_light_L;
	public static GameObject top_light_R;
	
   void Awake () {
   		
		l_light = new GameObject[6];
   		// GameObject.Find sees only active objects, so these must be active in the scene when
   		// Awake runs; they are hidden just after.
   		l_light[0] = GameObject.Find("L1");
   		l_light[1] = GameObject.Find("L2");
   		l_light[2] = GameObject.Find("L3");
   		l_light[3] = GameObject.Find("L4");
   		l_light[4] = GameObject.Find("L5");
   		l_light[5] = GameObject.Find("L6");
   		
   		r_light = new GameObject[6];
   		r_light[0] = GameObject.Find("R1");
   		r_light[1] = GameObject.Find("R2");
   		r_light[2] = GameObject.Find("R3");
   		r_light[3] = GameObject.Find("R4");
   		r_light[4] = GameObject.Find("R5");
   		r_light[5] = GameObject.Find("R6");
   		
   		for(int n=0;n<6;n++){
   			l_light[n].SetActive(false);
   			r_light[n].SetActive(false);
   		}
   		
   		top_light = GameObject.Find("top light");
   		top_light_L = GameObject.Find("top light L");
   		top_light_R = GameObject.Find("top light R");
   		
   		top_light.SetActive(false);
   		top_light_L.SetActive(false);
   		top_light_R.SetActive(false);
   		
   		Game.obj_off("top light 2");
   		Game.obj_off("top light L 2");
   		Game.obj_off("top light R 2");

   }
   
   void Start () {

   }
   
   void Update () {

   }
 }
