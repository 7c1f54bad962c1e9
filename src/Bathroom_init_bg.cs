/*
 * Picks the bathroom background sprite from game_setting.select_type (0, 1 or 2) once at start,
 * then removes itself; any other value keeps the sprite that is already set.
 */
using UnityEngine;

public class Bathroom_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
        tk2dSprite sprtie = v2d.GetSp (gameObject);
      
            switch (game_setting.select_type)
            {
                case 0:
                    sprtie.SetSprite ("bath bg02");
                    break;

                case 1:
                    sprtie.SetSprite ("bath bg06");
                    break;
                case 2:
                    sprtie.SetSprite ("bath bg white");
                    break;
            }
      
       
        Destroy (this);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
