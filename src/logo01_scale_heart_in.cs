using UnityEngine;

/// <summary>
/// Scales the sprite from 0 to 100 at 300 per second, taking about 0.33 s, then removes itself.
/// </summary>
public class logo01_scale_heart_in : MonoBehaviour {
	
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
			scale += Time.deltaTime * 300.0f;
			sprite.scale = new Vector3( scale, scale, scale );
			
			if( scale > 100  )
			{
				scale = 100;
				flow = 1;
				sprite.scale = new Vector3( scale, scale, scale );
				Destroy( this );
			}
		}

	}
}
