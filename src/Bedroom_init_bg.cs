/*
 * Sets the bedroom background sprite from game_setting.select_type (0, 1 or 2) once, then removes
 * itself; other values keep the current sprite.
 */
using UnityEngine;

public class Bedroom_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
        tk2dSprite sprite = v2d.GetSp(gameObject);
        switch (game_setting.select_type)
        {
            case 0:
                sprite.SetSprite("02 BadRoomBG");
                break;
            case 1:
                sprite.SetSprite("06 BadRoomBG");
                break;
            case 2:
                sprite.SetSprite("white bed bg");
                break;
        }

        Destroy (this);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
