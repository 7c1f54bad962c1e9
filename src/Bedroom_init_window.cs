/*
 * Animates the window through five frames when asked. flow 1 steps forward to the last frame and
 * flow 2 steps back to the first, at 0.2 s a frame, and then flow returns to 0 and waits. cnt is
 * kept between runs, so each direction picks up where the other stopped.
 */
using UnityEngine;

public class Bedroom_init_window : MonoBehaviour {
    private string[] pic_name;
    private tk2dSprite sprtie;
    public static int flow = 0;
    private float time;
    private int cnt;
    // Use this for initialization
    void Start()
    {
        pic_name = new string[5];
        sprtie = v2d.GetSp(gameObject);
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
                if (time >= 0.2f)
                {
                    time = 0;
                    sprtie.SetSprite(pic_name[cnt]);
                    cnt++;
                    if (cnt > 4)
                    {
                        // Forward trace from cnt 0: frames 0 to 4 are shown, cnt reaches 5 and is
                        // clamped to 4, so a backward run starts at the last frame.
                        cnt = 4;
                        flow = 0;
                    }
                }
                break;
            case 2:
                time += Time.deltaTime;
                if (time >= 0.2f)
                {
                    time = 0;
                    // Going backward from cnt 4 shows frame 4 again first, so it takes five ticks
                    // to reach frame 0.
                    sprtie.SetSprite(pic_name[cnt]);
                    cnt--;
                    if (cnt < 0)
                    {
                        cnt = 0;
                        flow = 0;
                    }
                }
                break;
            case 3:
                break;
            case 99:
                Destroy(this);
                // flow becomes 100, which matches no case, while the component is destroyed.
                flow++;
                break;
        }
    }



    private void init()
    {
        string name_pre = "02 ";
        //---------------------
        if (game_setting.select_type == 0)
        {
            name_pre = "02 ";

        }
        else if (game_setting.select_type == 1)
        {
            name_pre = "06 ";
        }
        else if (game_setting.select_type == 2)
        {
            name_pre = "white ";
        }

        //-----------
        for (int a = 0; a < 5; a++)
        {
            // Names run from win01 to win05 after the room prefix; a select_type outside 0 to 2
            // keeps the case 0 prefix.
            pic_name[a] = name_pre + "win0"+(a+1);
        }
        sprtie.SetSprite(pic_name[0]);
    }
}
