using UnityEngine;
public class Run_back_key : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
		
		}
	
		// Update is called once per frame
		void Update ()
		{
				// On Android the back button arrives as Escape.
				if (Input.GetKeyDown (KeyCode.Escape)) {	
						Seltavik_Android.show_dialog ();
				}
		}
}
