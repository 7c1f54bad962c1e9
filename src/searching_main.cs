/*
 * Runs the search screen. It waits up to 60 seconds for a code from 50 to 57, which comes from the
 * Seltavik decoder or, in debug mode, from a random tap. A valid code records the find and starts
 * the reveal; a timeout shows the miss screen. searching_flow moves 0 → 1 → 3 on a find and 0 → 2
 * → 3 on a miss, and case 3 removes the component. The statics searching_words.count and
 * searching_find_bb.type are how it steers the other components.
 */
using System;
using UnityEngine;

public class searching_main : MonoBehaviour {
    private float time;
    public static int dec;

    private int searching_flow;

    // Use this for initialization
    void Start ()
    {
        // Setting 0 starts the letter cycle in searching_words, whose Awake leaves count at 99, a
        // value its switch ignores.
        searching_words.count = 0;
        if (!game_setting.DEBUG_MODE)
        {
            Seltavik.clear_command();
            Seltavik.start_decode();
        }
        time = 0;
        dec = -1;
        run_searching();
        searching_flow = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        switch (searching_flow)
        {
            case 0:
                if (!game_setting.DEBUG_MODE)
                {
                    dec = Seltavik.get_command();
                }



                if (game_setting.DEBUG_MODE)
                {
                    Touch_check();
                }


                // Codes outside 50 to 57 are ignored and the timeout keeps running; the first code
                // in range ends the search.
                if (dec != -1 && dec >= 50 && dec <= 57 )
                {
                    save_BB(dec);

                    // Only odd mommy indices are produced: dec 52 gives (52 - 50) * 2 + 1 = 5,
                    // which is "mommy03".
                    searching_find_bb.type = (dec - 50) * 2 + 1;
                    time = 0;
                    searching_flow = 1;

                    if (!game_setting.DEBUG_MODE)
                    {
                        Seltavik.clear_command();
                        Seltavik.stop_decode();
                    }
                }
                else
                {
                    if (time < 60)
                    {
                        time += Time.deltaTime;
                    }
                    else
                    {
                        time = 0;
                        searching_flow = 2;
                        Game.obj_off("searching");
                        Game.obj_on("miss contact");
                        gameObject.AddComponent("searching_touch_backto_mainmenu");
                        Game.play_sound("sound/find miss");
                    }

                    
                }

                break;

            case 1:     //find it

                Game.play_sound("sound/find it");
                // 10 matches the empty case in searching_words, freezing the letters before the
                // component is removed.
                searching_words.count = 10;
                Destroy(gameObject.GetComponent("searching_words"));
                gameObject.AddComponent("searching_words_down");

                searching_flow = 3;
                
                break;
            case 2:     //miss , go back to mainmenu
                time += Time.deltaTime;
                // Ten seconds after the miss, the screen fades to the main menu on its own. Before
                // that, a touch handled by searching_touch_backto_mainmenu can also request the
                // same fade.
                if (time > 10)
                {
                    searching_flow = 3;
                    time = 0;
                    gameObject.AddComponent("FadeOut");
                    FadeOut fade = (FadeOut)GetComponent("FadeOut");  //讓FadeOut出場
                    fade.setScreenNum(Game.get_scenes_id("mainmenu"));
                }
                break;
            case 3:     //init & kill self
                
                searching_flow++;
                Destroy(this);
                break;

            case 4:
                break;
        }
	}

    private void run_searching()
    {
        Game.obj_on("searching");
    }

    private void Touch_check()
    {
        foreach (Touch t in Input.touches)
        {
            if (t.phase == TouchPhase.Ended)
            {
                // Random.Range with ints excludes the upper bound, so this yields 50 to 57.
                dec = 50 + UnityEngine.Random.Range(0, 8);
                
            }
        }

        if (Input.GetMouseButtonDown(0))
        {
            dec = 50 + UnityEngine.Random.Range(0, 8);
        }
    }

    private void save_BB(int n)
    {
        switch (n)
        {
            case 50:
                PlayerPrefs.SetInt("searching_mommy01", 1);
                break;
            case 51:
                PlayerPrefs.SetInt("searching_mommy02", 1);
                break;
            case 52:
                PlayerPrefs.SetInt("searching_mommy03", 1);
                break;
            case 53:
                PlayerPrefs.SetInt("searching_mommy04", 1);
                break;
            case 54:
                PlayerPrefs.SetInt("searching_mommy05", 1);
                break;
            case 55:
                PlayerPrefs.SetInt("searching_mommy06", 1);
                break;
            case 56:
                PlayerPrefs.SetInt("searching_mommy07", 1);
                break;
            case 57:
                PlayerPrefs.SetInt("searching_mommy08", 1);
                break;
        }
    
    }

}
