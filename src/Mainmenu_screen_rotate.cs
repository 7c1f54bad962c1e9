/*
 * Rotates this object about Z at 70 degrees per second until it reaches 180, which takes about
 * 2.57 s. It then records game_setting.screen_rotate_180, adds Mainmenu_wait_3s_exit and removes
 * itself.
 */
using UnityEngine;

public class Mainmenu_screen_rotate : MonoBehaviour {

	float angel;
	bool  rotating;

	// Use this for initialization
	void Start () {
		rotating = true;

		// If the screen is already turned, rotation is skipped and the exit wait starts at once.
		if( game_setting.screen_rotate_180 )
		{
            gameObject.AddComponent("Mainmenu_wait_3s_exit");
			
			rotating = false;
            Destroy(this);
            return;
		}

		angel = 0;

	}
	
	// Update is called once per frame
	void Update () {

		if( rotating == true )
		{
			angel += 70.0f * Time.deltaTime;

			transform.eulerAngles = new Vector3( 0,0,angel );

			// eulerAngles.z is read back within 0–360. Once the angle passes 180 it is snapped to
			// exactly 180.
			if( transform.eulerAngles.z >= 180 )
			{
				game_setting.screen_rotate_180 = true;
				
				transform.eulerAngles = new Vector3( 0,0,180 );

                gameObject.AddComponent("Mainmenu_wait_3s_exit");
				
				rotating = false;
				Destroy(this);
				return;
			}
		}
	}
}
