/*
 * In Awake, turns this object to 180 degrees about Z if an earlier rotation set screen_rotate_180.
 * The menu therefore reopens in that orientation. It then removes itself.
 */
using UnityEngine;

public class Mainmenu_screen_rotate_init : MonoBehaviour {

    void Awake()
    {
        if (game_setting.screen_rotate_180)
        {
            transform.eulerAngles = new Vector3(0, 0, 180);
        }

        Destroy(this);
    }

	// Use this for initialization
    void Start()
    {
		

	}
}
