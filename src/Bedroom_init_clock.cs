/*
 * Plays the clock frames once another script sets the static flow to 1, showing one frame every 3
 * s. At the end it sets the zzz and boolean effects' flow to 1, resumes Bedroom_main at
 * record_flow and removes itself.
 */
using UnityEngine;

public class Bedroom_init_clock : MonoBehaviour {

    private string[] pic_name;
    private tk2dSprite sprtie;
    public static int flow = 0;
    private float time;
    private int cnt;
    // Use this for initialization
    void Start()
    {
        pic_name = new string[10];
        sprtie = v2d.GetSp(gameObject);
        // Start resets flow, so the start request must come after this component's Start has run.
        flow = 0;
        cnt = 0;
        init();
    }

    // Update is called once per frame
    void Update()
    {
        switch (flow)
        {
            case 0:
                break;
            case 1:
                time += Time.deltaTime;
                if (time >= 3f)
                {
                    time = 0;
                    // The first tick shows frame 0 again, which init already set, so the ten
                    // frames take 30 s in total.
                    sprtie.SetSprite(pic_name[cnt]);
                    cnt++;
                    if (cnt > 9)
                    {
                        cnt = 0;
                        // After index 9 is shown, cnt is 10, so the next frame goes to the
                        // hand-off step.
                        flow = 99;
                    }
                }
                break;
            case 99:
                Bedroom_main.flow = Bedroom_main.record_flow;
                Bedroom_run_zzz.flow = 1;
                Bedroom_run_boolean.flow = 1;
                Destroy(this);
                flow++;
                break;
        }
    }



    private void init()
    {
        // A select_type outside 0 to 2 keeps this default prefix, the same as case 0.
        string name_pre = "02 ";
        //---------------------
        if (game_setting.select_type == 0)
        {
            name_pre = "02 ";

        }else if (game_setting.select_type == 1)
        {
            name_pre = "06 ";
        }
        else if (game_setting.select_type == 2)
        {
            name_pre = "white ";
        }

        //-----------
        for (int a = 0; a < 9; a++)
        {
            // Indices 0 to 8 get names ending clock-01 to clock-09; index 9 is built separately as
            // clock-10, without the leading zero.
            pic_name[a] = name_pre + "clock-0" + (a + 1);
        }
        //--------------
        pic_name[9] = name_pre + "clock-" + 10;
        //---------------------
        sprtie.SetSprite(pic_name[0]);
    }
}
