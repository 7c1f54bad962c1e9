/*
 * While weather is 6 or 7, shows the snow sprite and mirrors it every half second; other weather
 * switches the sprite to "0".
 */
using UnityEngine;

public class Outside_run_snow : MonoBehaviour 
{	
	float time;
	public Texture2D photo;
	tk2dSprite sprite;
	
    void Start() 
	{
		sprite = v2d.GetSp(gameObject);
		time = 0;
	}
	
    void Update() 
	{
		if ( game_setting.weather == 6 || game_setting.weather == 7 )
		{
			v2d.ChangeSp(gameObject,"Snow-only-r1");
			time += Time.deltaTime;
			
			if ( time > 0.5f )
			{
				time = 0;
				
				// Negating x flips the sprite horizontally.
				sprite.scale = new Vector3(-sprite.scale.x,sprite.scale.y,sprite.scale.z);
			}
		}
		else
		{
			v2d.ChangeSp(gameObject,"0");
		}
	}
}
