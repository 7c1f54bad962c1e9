/*
 * Added after a missed search, this waits for a finished touch or a left click, then fades to the
 * main menu and removes itself so the fade is requested once.
 */
using UnityEngine;

public class searching_touch_backto_mainmenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        touch();
	}

    void touch()
    {
        foreach (Touch t in Input.touches)
        {
            if (t.phase == TouchPhase.Ended)
            {
                gameObject.AddComponent("FadeOut");
                FadeOut fade = (FadeOut)GetComponent("FadeOut");  //讓FadeOut出場
                fade.setScreenNum(Game.get_scenes_id("mainmenu"));
                Destroy(this);
                // Returning skips the mouse check, which would otherwise add a second FadeOut in
                // the same frame.
                return;

            }
        }

        if (Input.GetMouseButtonDown(0))
        {
            gameObject.AddComponent("FadeOut");
            FadeOut fade = (FadeOut)GetComponent("FadeOut");  //讓FadeOut出場
            fade.setScreenNum(Game.get_scenes_id("mainmenu"));
            Destroy(this);

        }
    }

}
