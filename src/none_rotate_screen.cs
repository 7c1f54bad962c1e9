using UnityEngine;

public class none_rotate_screen : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// A flipped display gets a 180 degree turn on z so the element still reads upright. A zero
		// rotation leaves it unchanged.
		if(game_setting.screen_rotate_180) transform.Rotate(new Vector3(0,0,-180)); // ひっくり返ったスクリーンなら、ひっくり返して静止させる
		else transform.Rotate(new Vector3(0,0,0)); // 普通のスリーンなら普通に静止させる
		// The work is done once at start, so the component is removed and later frames cost
		// nothing.
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
