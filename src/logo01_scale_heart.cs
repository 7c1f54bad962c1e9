/*
 * Plays a heart "pop". The scale field starts at 0 and grows at 2700 per second up to 350, about
 * 0.13 s, then shrinks at 2500 per second to 100, about 0.10 s. At that point the scale is left at
 * 100 and the component removes itself.
 */
using UnityEngine;

public class logo01_scale_heart : MonoBehaviour {

	tk2dSprite	sprite;
	int flow;
	float scale;

	// Use this for initialization
	void Start () {
		sprite		= v2d.GetSp( gameObject );
		flow		= 0;
	}
	
	// Update is called once per frame
	void Update () {

		if( flow == 0 )
		{
			scale += Time.deltaTime * 2700.0f;
			sprite.scale = new Vector3( scale, scale, scale );
			
			// Clamping and writing the scale again stops overshoot from showing for a frame.
			if( scale > 350  )
			{
				scale = 350;
				flow = 1;
				sprite.scale = new Vector3( scale, scale, scale );
			}
		}
		else if( flow == 1 )
		{
			scale -= Time.deltaTime * 2500.0f;
			sprite.scale = new Vector3( scale, scale, scale );
			
			if( scale < 100 )
			{
				scale = 100;
				flow = 99;
				sprite.scale = new Vector3( scale, scale, scale );
				Destroy( this );
			}
			
		}
	}
}
