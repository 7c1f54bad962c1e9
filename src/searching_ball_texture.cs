/*
 * Skins the three layers of ball object "01" with the textures from the chosen character's folder,
 * once, then removes itself.
 */
using UnityEngine;

public class searching_ball_texture : MonoBehaviour
{
    private string[] folder_name = { "01 star", "02 loves", "03 muse", "04 windy", "05 springy", "06 diamond", "07 curls", "08 squiggy" };

	// Use this for initialization
	void Start ()
    {
        // Halving maps both 2k and 2k + 1 to folder k, e.g. type 5 gives 2, "03 muse".
        int n = searching_find_bb.type / 2;
        Game.obj("01/01-3").renderer.material.mainTexture = Game.get_sp("Chose ball/" + folder_name[n] + "/clear sphere");
        Game.obj("01/01-2").renderer.material.mainTexture = Game.get_sp("Chose ball/" + folder_name[n] + "/green land");
        Game.obj("01/01-1").renderer.material.mainTexture = Game.get_sp("Chose ball/" + folder_name[n] + "/day");

        Destroy(this);
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
