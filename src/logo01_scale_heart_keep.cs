/*
 * Makes a heartbeat loop on the sprite. Scale rises from 100 to 120 at 350 per second, about 0.057
 * s, falls back at the same rate, then holds for 0.3 s. The cycle repeats until the component is
 * removed.
 */
using UnityEngine;

public class logo01_scale_heart_keep : MonoBehaviour {

	tk2dSprite	sprite;
	int flow;
	float time;
	float scale = 100;
	
	// Use this for initialization
	void Start () {
		sprite		= v2d.GetSp( gameObject );
		flow		= 0;
		time		= 0;
		// Resets to the rest size so the first beat starts from 100.
		scale		= 100;
	}
	
	// Update is called once per frame
	void Update () {
		
		if( flow == 0 )
		{
			scale += Time.deltaTime * 350.0f;
			sprite.scale = new Vector3( scale, scale, scale );
			
			if( scale > 120  )
			{
				scale = 120;
				flow = 1;
				sprite.scale = new Vector3( scale, scale, scale );
			}
		}
		else if( flow == 1 )
		{
			scale -= Time.deltaTime * 350.0f;
			sprite.scale = new Vector3( scale, scale, scale );
			
			if( scale < 100 )
			{
				scale = 100;
				flow = 2;
				sprite.scale = new Vector3( scale, scale, scale );
			}
			
		}
		else if( flow == 2 )
		{
			time += Time.deltaTime;
			
			// The pause is the longest part of each cycle, which lasts about 0.41 s in total.
			if( time >= 0.3f )
			{
				time = 0;
				flow = 0;
			}
		}
	}
}
