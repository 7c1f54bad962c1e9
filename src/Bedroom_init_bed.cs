/*
 * Sets the bed sprite for game_setting.select_type 0, 1 or 2 once at start, then removes itself;
 * any other value leaves the sprite as it was.
 */
using UnityEngine;

public class Bedroom_init_bed : MonoBehaviour {

    
    // Use this for initialization
    void Start () {
        init();
        Destroy (this);
    }
	
	// Update is called once per frame
	void Update () {
	
	}


    private void init()
    {
        tk2dSprite sprite = v2d.GetSp(gameObject);
        switch (game_setting.select_type)
        {
            case 0:
                sprite.SetSprite("02 bad 0");
                break;
            case 1:
                sprite.SetSprite("06 bad 0");
                break;
            case 2:
                sprite.SetSprite("white bad 0");
                break;
        }
     }

   
}
