/*
 * Sets this object's material texture to the first door frame (D1) for the chosen select_type,
 * which matches the frame the opening animation starts from. It then removes itself, so it runs
 * once per scene load.
 */
using UnityEngine;

public class Livingroom_init_door : MonoBehaviour {
	// Use this for initialization
	void Start () {

        // Values of select_type outside 0–7 leave the texture that the material already has.
        switch (game_setting.select_type)
        {
        case (0):
                renderer.material.mainTexture = Game.get_sp("Living room/1D1");
            break;
        case (1):
                renderer.material.mainTexture = Game.get_sp("Living room/2D1");
            break;
        case (2):
                renderer.material.mainTexture = Game.get_sp("Living room/3D1");
            break;
        case (3):
                renderer.material.mainTexture = Game.get_sp("Living room/4D1");
            break;
        case (4):
                renderer.material.mainTexture = Game.get_sp("Living room/5D1");
            break;

        case (5):
                renderer.material.mainTexture = Game.get_sp("Living room/6D1");
                break;

        case (6):
                renderer.material.mainTexture = Game.get_sp("Living room/7D1");
                break;

        case (7):
                renderer.material.mainTexture = Game.get_sp("Living room/8D1");
                break;

        };


        // The component is removed after one Start call, so its empty Update never runs.
        Destroy(this);

	}

	// Update is called once per frame
	void Update () {
	
	}
}
