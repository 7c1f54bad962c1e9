/*
 * Animates two buttons turning in and out, as a state machine held in the static int flow that
 * other code sets to move it along. Start turns both buttons to -180 degrees, makes their
 * backgrounds transparent and sets flow to INIT. Update then places the object near the camera and
 * waits. Setting flow to 50 turns btn01 and then btn02 in while the backgrounds fade in. Setting
 * it to 51, or calling exit_this_screen, turns them out in reverse order while the backgrounds
 * fade out.
 */
using UnityEngine;

public class TeachingScreen_ButtonFlow : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one state; it holds BTN_FLOW_NAME values or the extra codes
    /// 50 and 51 handled in Update.
    /// </summary>
    static public int flow;
    public enum BTN_FLOW_NAME
    {
        NONE, // 無で何もしないです
        INIT, //初期化 
        CHECK01, //確認作業01
        BTN_IN_01,//ボタンが入ってくる01
        BTN_IN_02,//ボタンが入ってくる02  
        CHECK02,//確認作業02
        BTN_OUT_02,//ボタン表示した02
        BTN_OUT_01,//ボタン表示した01
        DESTROY, //削除
    };

    public GameObject btn_outside;

    public GameObject btn01;
    public GameObject btn02;
    public GameObject btn01_bg;
    public GameObject btn02_bg;
    public GameObject button_bg;


    /// <summary>
    /// Z rotation of btn01 and btn02 in degrees; -180 is the hidden pose and 0 is fully shown.
    /// </summary>
    float angel01;
    float angel02;
    /// <summary>
    /// Degrees per second, so a 180 degree turn takes 0.3 seconds, about 18 frames at 60 fps.
    /// </summary>
    int rotate_speed = 600;
    float bg_alpha;
    /// <summary>
    /// Alpha units per second, so a full fade from 0 to 1 takes 0.2 seconds.
    /// </summary>
    int fade_speed = 5;
    /// <summary>
    /// Makes the end of BTN_OUT_01 stop at NONE instead of returning to CHECK01.
    /// </summary>
    bool exit_flag;



	// Use this for initialization
	void Start () {
        btn01.transform.localEulerAngles = new Vector3(0, 0, -180);
        btn02.transform.localEulerAngles = new Vector3(0, 0, -180);

        tk2dSprite sp = v2d.GetSp(btn01_bg);
        Color col = sp.color;
        col.a = 0.0f;
        sp.color = col;

        sp = v2d.GetSp(btn02_bg);
        col = sp.color;
        col.a = 0.0f;
        sp.color = col;

        flow = (int)BTN_FLOW_NAME.INIT;
        exit_flag = false;

        Game.obj_off(button_bg);
    }
	
	// Update is called once per frame
	void Update ()
    {
        switch (flow)
        {
            case (int)BTN_FLOW_NAME.NONE:
                break;

            case (int)BTN_FLOW_NAME.INIT:
                // Runs once: puts the object 50 units above the camera at depth 50, then moves on
                // to CHECK01.
                gameObject.transform.position = new Vector3(Game.obj("Main Camera").transform.position.x, Game.obj("Main Camera").transform.position.y + 50, 50);
                flow++;
                break;

            // Waiting state; nothing leaves it until flow is set from outside.
            case (int)BTN_FLOW_NAME.CHECK01:
                break;

            case (int)BTN_FLOW_NAME.BTN_IN_01:
                bg_fade_in();

                angel01 += rotate_speed * Time.deltaTime;
                // Clamping to 0 stops a large frame step from turning the button past its rest
                // angle; btn02 starts only once btn01 is fully in.
                if (angel01 >= 0)
                {
                    angel01 = 0;
                    flow++;
                }
                btn01.transform.localEulerAngles = new Vector3(0, 0, angel01);
                break;

            case (int)BTN_FLOW_NAME.BTN_IN_02:
                angel02 += rotate_speed * Time.deltaTime;
                if (angel02 >= 0)
                {
                    angel02 = 0;
                    flow++;
                }
                btn02.transform.localEulerAngles = new Vector3(0, 0, angel02);
                break;

            case (int)BTN_FLOW_NAME.CHECK02:
                break;

            // The out sequence turns btn02 first and then btn01, the reverse of the in sequence.
            case (int)BTN_FLOW_NAME.BTN_OUT_02:
                angel02 -= rotate_speed * Time.deltaTime;
                if (angel02 <= -180)
                {
                    angel02 = -180;
                    flow++;
                }
                btn02.transform.localEulerAngles = new Vector3(0, 0, angel02);
                break;

            case (int)BTN_FLOW_NAME.BTN_OUT_01:
                bg_fade_out();

                angel01 -= rotate_speed * Time.deltaTime;
                if (angel01 <= -180)
                {
                    angel01 = -180;
                    // A normal exit shows btn01_CHOSE, hides button_bg and returns to CHECK01;
                    // with exit_flag set it stops at NONE and shows button_bg again.
                    Game.obj_on("btn01_CHOSE");
                    flow = (int)BTN_FLOW_NAME.CHECK01;

                    Game.obj_off(button_bg);
                    if (exit_flag)
                    {
                        flow = (int)BTN_FLOW_NAME.NONE;
                        exit_flag = false;
                        Game.obj_on(button_bg);
                    }
                }
                btn01.transform.localEulerAngles = new Vector3(0, 0, angel01);
                break;

            case (int)BTN_FLOW_NAME.DESTROY:
                DestroyObject(gameObject);
                DestroyObject(this);
                break;



            // Restart entry: sets both angles to -180 and alpha to 0, so the in animation always
            // starts from hidden wherever it last stopped.
            case 50:
                angel01 = -180;
                angel02 = -180;

                Game.obj_off("btn01_CHOSE");
                bg_alpha = 0.0f;
                flow = (int)BTN_FLOW_NAME.BTN_IN_01;
                Game.obj_on(button_bg);
                break;

            case 51:
                flow = (int)BTN_FLOW_NAME.BTN_OUT_02;
                break;
        }
	}

    /// <summary>
    /// Starts the out sequence as if both buttons were fully in with opaque backgrounds, and flags
    /// that the sequence should end at NONE.
    /// </summary>
    void exit_this_screen()
    {
        exit_flag = true;
        angel01 = 0.0f;
        angel02 = 0.0f;
        bg_alpha = 1.0f;
        flow = (int)BTN_FLOW_NAME.BTN_OUT_02;
    }

    void bg_fade_in()
    {
        // Writes to the sprites only while alpha is below 1, so a fully faded-in background is not
        // touched again.
        if (bg_alpha < 1)
        {
            bg_alpha += Time.deltaTime * fade_speed;
            if (bg_alpha >= 1)
            {
                bg_alpha = 1;
            }

            tk2dSprite sp = v2d.GetSp(btn01_bg);
            Color col = sp.color;
            col.a = bg_alpha;
            sp.color = col;

            sp = v2d.GetSp(btn02_bg);
            col = sp.color;
            col.a = bg_alpha;
            sp.color = col;
        }
    }

    void bg_fade_out()
    {
        if (bg_alpha > 0)
        {
            bg_alpha -= Time.deltaTime * fade_speed;
            if (bg_alpha <= 0)
            {
                bg_alpha = 0;
            }

            tk2dSprite sp = v2d.GetSp(btn01_bg);
            Color col = sp.color;
            col.a = bg_alpha;
            sp.color = col;

            sp = v2d.GetSp(btn02_bg);
            col = sp.color;
            col.a = bg_alpha;
            sp.color = col;
        }
    }
}
