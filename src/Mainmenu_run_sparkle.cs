/*
 * Pulses the sparkle by scale and alpha. It grows from 20 to 35 at 80 per second, about 0.19 s,
 * then shrinks back at the same rate, and repeats.
 */
using UnityEngine;

public class Mainmenu_run_sparkle : MonoBehaviour {

	int		flow;
	float	scale_val;
	float	alpha_val;

	// Use this for initialization
	void Start () {
	
		flow		= 0;
		scale_val	= 20;
		alpha_val	= 0.5f;
	}
	
	// Update is called once per frame
	void Update () {

		switch( flow ){

		case( 0 ):
			
			scale_val += Time.deltaTime * 80.0f;
			
			if( scale_val > 35.0f )
			{
				scale_val = 35.0f;
				flow = 1;
			}
			
			v2d.SetScale( gameObject, new Vector3( scale_val,scale_val,scale_val ) );
			
			// Alpha starts at 0.5 and rises at 40 per second, so it hits the 1.0 clamp within
			// about 0.0125 s, usually on the first frame.
			alpha_val += Time.deltaTime * 40.0f;
			
			if( alpha_val > 1.0f ){
				
				alpha_val = 1.0f;
			}
			
			v2d.SetAlpha( gameObject, alpha_val );

			break;
		
		case( 1 ):
			
			scale_val -= Time.deltaTime * 80.0f;
			
			if( scale_val < 20.0f )
			{
				scale_val = 20.0f;
				flow = 0;
			}
			
			v2d.SetScale( gameObject, new Vector3( scale_val,scale_val,scale_val ) );
			
			// The alpha drop mirrors the rise and is clamped at 0.5, its starting value.
			alpha_val -= Time.deltaTime * 40.0f;
			
			if( alpha_val < 0.5f ){
				
				alpha_val = 0.5f;
			}

			v2d.SetAlpha( gameObject, alpha_val );
			break;
		};

	}
}
