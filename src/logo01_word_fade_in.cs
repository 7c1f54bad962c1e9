using UnityEngine;

/// <summary>
/// Fades the sprite's alpha from 0 to 1 at 3 per second, taking about 0.33 s, keeping its RGB, then
/// removes itself.
/// </summary>
public class logo01_word_fade_in : MonoBehaviour {
	
	tk2dSprite	sprite;
	int flow;
	Color color;
	
	// Use this for initialization
	void Start () {

		sprite		= v2d.GetSp( gameObject );
		color			= sprite.color;
		color.a		= 0.0f;

		flow		= 0;
	}
	
	// Update is called once per frame
	void Update () {

		
		if( flow == 0 )
		{
			// Alpha starts at 0 in Start, which hides the sprite on its first frame.
			color.a += Time.deltaTime * 3.0f;

			if( color.a > 1.0f  )
			{
				color.a = 1.0f;
                sprite.color = color;

				flow = 1;
				Destroy( this );
			}

			sprite.color = color;

		}

	}
}
