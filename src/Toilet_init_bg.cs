/*
 * Sets this object's sprite from game_setting.select_type 0–2, leaves it unchanged for other
 * values, then removes itself.
 */
using UnityEngine;

public class Toilet_init_bg : MonoBehaviour {

	void Start () 
	{
		tk2dSprite sp = v2d.GetSp (gameObject);
		
		switch (game_setting.select_type) {
			case 0:
				sp.SetSprite ("2-TOILET");
				break;
			case 1:
				sp.SetSprite ("6-TOILET");
				break;
			case 2:
				sp.SetSprite ("white-TOILET");
				break;
		}

		Destroy (this);
	}	
	
	// Update is called once per frame
	void Update () {
	
	}
}
