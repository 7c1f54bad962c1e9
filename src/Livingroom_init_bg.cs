using UnityEngine;

/// <summary>
/// One-shot component that picks the background sprite for the selected animal, then removes
/// itself.
/// </summary>
public class Livingroom_init_bg : MonoBehaviour {
	// Use this for initialization
	void Start () {

        // init bg 
        tk2dSprite	bg	= v2d.GetSp(Game.obj("bg"));

        // Only select_type 0 to 2 change the sprite. Other values keep whatever sprite the scene
        // already had.
        switch (game_setting.select_type)
        {

        case (0):
            bg.SetSprite("pink bg");
            break;
        case (1):
            bg.SetSprite("blue bg");
            break;
        case (2):
            bg.SetSprite("white bg");
            break;

        }

        Destroy(this);

	}

	// Update is called once per frame
	void Update () {
	
	}
}
