/*
 * Shows only the character that game_setting.select_type picks for the restaurant scene and puts
 * it at a fixed position. Start hides the other characters by name with SetActive(false) and keeps
 * the chosen one in the static mon, so code elsewhere can read it as Demo_restaurant_obj.mon
 * without searching. The static mouth_status is reset to 1 each time the scene starts.
 */
using UnityEngine;

public class Demo_restaurant_obj : MonoBehaviour
{

		/// <summary>
		/// Static, so one value is shared by every instance and survives scene loads until Start
		/// resets it.
		/// </summary>
		public static int mouth_status = 1; //1 close  2 open
		/// <summary>
		/// Only Start sets this; between scenes it still holds the object chosen last time.
		/// </summary>
		static public GameObject mon;

		// Use this for initialization
		void Start ()
		{
				// Needed because static fields are not reinitialised when a scene is loaded again.
				mouth_status = 1;
				
				// GameObject.Find sees only active objects and returns null otherwise, so all
				// these characters must be present and active before this runs; a null result
				// makes SetActive throw.
				switch (game_setting.select_type) {
				case 0:
						mon = GameObject.Find ("01_mon");
						
						// Each case hides the other characters by name.
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);
						GameObject.Find ("05_mon").SetActive (false);						
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 1:
						mon = GameObject.Find ("02_mon");

						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);
						GameObject.Find ("05_mon").SetActive (false);						
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 2:
						mon = GameObject.Find ("03_mon");

						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);
						GameObject.Find ("05_mon").SetActive (false);						
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 3:
						mon = GameObject.Find ("04_mon");
				
						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("05_mon").SetActive (false);						
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 4:
						mon = GameObject.Find ("05_mon");
						
						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);						
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 5:
						mon = GameObject.Find ("06_mon");

						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);
						GameObject.Find ("05_mon").SetActive (false);
						GameObject.Find ("07_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 6:
						mon = GameObject.Find ("07_mon");
		
						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);						
						GameObject.Find ("05_mon").SetActive (false);
						GameObject.Find ("08_mon").SetActive (false);
						break;
				case 7:
						mon = GameObject.Find ("08_mon");
				
						GameObject.Find ("01_mon").SetActive (false);
						GameObject.Find ("02_mon").SetActive (false);
						GameObject.Find ("03_mon").SetActive (false);
						GameObject.Find ("04_mon").SetActive (false);						
						GameObject.Find ("05_mon").SetActive (false);
						GameObject.Find ("07_mon").SetActive (false);
						break;
				}
		
				// For a select_type outside 0 to 7, no case assigns mon, so this line uses
				// whatever mon held before and fails if that is null or already destroyed.
				mon.transform.position = new Vector3 (-455, -147, 1000);
				
		}
	
		// Update is called once per frame
		void Update ()
		{ 	
		}
}
