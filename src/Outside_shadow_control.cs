/*
 * Each frame picks the shadow texture from the weather value: photo_R for weather 0, 2, 6 or 8,
 * and photo_0 for any other value.
 */
using UnityEngine;

public class Outside_shadow_control : MonoBehaviour
{
	public Texture2D photo_0;
	public Texture2D photo_L;
	public Texture2D photo_R;

	void Start ()
	{
	
	}
	void Update ()
	{
		
		if(game_setting.weather==0||game_setting.weather==2||game_setting.weather==6||game_setting.weather==8){
			renderer.material.mainTexture=photo_R;	
		}else{
		renderer.material.mainTexture=photo_0;
		}
	}
}
