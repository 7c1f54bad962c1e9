/*
 * Hides the eight mommy objects, ball "01", and the searching, FindBB and miss contact groups in
 * Awake, before any Start runs, so later scripts switch on only what they need.
 */
using UnityEngine;

public class searching_obj : MonoBehaviour
{

    void Awake()
    {
        Game.obj_off("mommy01");
        Game.obj_off("mommy02");
        Game.obj_off("mommy03");
        Game.obj_off("mommy04");
        Game.obj_off("mommy05");
        Game.obj_off("mommy06");
        Game.obj_off("mommy07");
        Game.obj_off("mommy08");

        Game.obj_off("01");

        Game.obj_off("searching");
        Game.obj_off("FindBB");
        Game.obj_off("miss contact");
    }

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
