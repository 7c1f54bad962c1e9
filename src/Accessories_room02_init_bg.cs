/*
 * Chooses the background sprite once from game_setting.select_type and then removes itself. Any
 * select_type other than 0, 1 or 2 leaves the sprite unchanged.
 */
using UnityEngine;

public class Accessories_room02_init_bg : MonoBehaviour {
	void Start () {
		tk2dSprite set = v2d.GetSp(gameObject); 
		
		switch(game_setting.select_type)
		{
		case 0:
			set.SetSprite("acc02 bg02");
			break;
		case 1:
			set.SetSprite("acc02 bg06");
			break;
		case 2:
			set.SetSprite("acc02 bg white");
			break;
		}
		
		Destroy (this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
