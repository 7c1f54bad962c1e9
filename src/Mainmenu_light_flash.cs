/*
 * Pulses the attached light without end. Intensity rises at 50 per second up to 8, which takes
 * about 0.16 s, then falls at 70 per second down to 0, which takes about 0.11 s.
 */
using UnityEngine;

public class Mainmenu_light_flash : MonoBehaviour {
	
	int flow;

	// Use this for initialization
	void Start () {
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {

		switch( flow ){

		case( 0 ):
		
			gameObject.light.intensity += Time.deltaTime * 50;

			if( gameObject.light.intensity >= 8.0f )
			{
				// Clamping keeps the overshoot from the last frame out of the peak value.
				gameObject.light.intensity = 8.0f;
				flow = 1;
			}

			break;
		
		case( 1 ):

			gameObject.light.intensity -= Time.deltaTime * 70;
			
			if( gameObject.light.intensity <= 0.0f )
			{
				gameObject.light.intensity = 0.0f;
				flow = 0;
			}

			break;

		};
	}
}
