/*
 * Plays a ten-frame reveal of the found character and then hands off to the next stage. Static
 * flow drives a state machine in Update: 1 loads the frames, 2 steps through them, and 3 activates
 * the character and attaches its helper components before shutting this one down. Cases 98 and 99
 * wait and then load level 1. Static type selects the character here and in the components this
 * class adds.
 */
using UnityEngine;

public class searching_find_bb : MonoBehaviour
{
    /// <summary>
    /// Indexed by type: even entries are baby sets and odd ones mommy sets. init_bb appends a
    /// two-digit frame number to these prefixes.
    /// </summary>
    private string[] bb_name = { "Find BB/01-star-baby", "Find BB/01-star-mommy", 
                                 "Find BB/02-loves-baby", "Find BB/02-loves-mommy", 
                                 "Find BB/03-muse-baby", "Find BB/03-muse-mommy", 
                                 "Find BB/04-windy-baby", "Find BB/04-windy-mommy" ,
                                 "Find BB/05-springy-baby", "Find BB/05-springy-mommy",
                                 "Find BB/06-diamond-baby", "Find BB/06-diamond-mommy",
                                 "Find BB/07-curls-baby", "Find BB/07-curls-mommy" ,
                                 "Find BB/08-squiggy-baby", "Find BB/08-squiggy-mommy"};

    /// <summary>
    /// Scene object names in the same order as bb_name, so one type value addresses both.
    /// </summary>
    private string[] bb_obj_name = { "baby01", "mommy01",
                                 "baby02", "mommy02",
                                 "baby03", "mommy03",
                                 "baby04", "mommy04",
                                 "baby05", "mommy05",
                                 "baby06", "mommy06",
                                 "baby07", "mommy07",
                                 "baby08", "mommy08"};

    private Texture[] photo;
    private float time;
    private int count;

    public static int flow;
    public static int type;

	// Use this for initialization
	void Start ()
    {
        photo = new Texture[10];
	}
	
	// Update is called once per frame
	void Update ()
    {
        switch (flow)
        {
            case 0:
                break;
            case 1:
                    // Values above 15 would run past both 16-entry arrays, so the sequence is
                    // dropped and flow returns to idle.
                    if (type > 15)
                    {
                        flow = 0;
                        break;
                    }

                    count = 0;
                    time = 0;
                    init_bb();
                    // The first frame is shown right away and count moves to 1. Case 2 then steps
                    // every 0.2 s until frame 9, the last, has been shown.
                    renderer.material.mainTexture = photo[count];
                    count++;
                    flow++;
                break;
            case 2:
                time += Time.deltaTime;
                // Example: frames 1 to 9 each appear after another 0.2 s. count reaches 10 once
                // frame 9 is shown, and flow moves to 3 about 1.8 s after the first frame.
                if (time >= 0.2f)
                {
                    time = 0;
                    renderer.material.mainTexture = photo[count];
                    count++;
                    if (count > 9) flow++;
                }
                break;
            case 3:
                    int n = type;
                    Game.obj(bb_obj_name[n]).AddComponent("searching_ball_texture");
                    Game.obj_on(bb_obj_name[n]);
                    Game.obj(bb_obj_name[n]).AddComponent("searching_BB_moveto_right_down");

                    Game.obj_on("01");
                    Game.obj("01").AddComponent("searching_show_ball");

                    //wing&face control
                    Game.obj(bb_obj_name[n]+"/wing").AddComponent("searching_BB_run_wing");
                    Game.obj(bb_obj_name[n]+"/face").AddComponent("searching_BB_run_face");
                    // Resetting the static flow to 0 leaves any later instance idle until
                    // something sets it to 1 again.
                    gameObject.SetActive(false);
                    flow = 0;
                    Destroy(this);

                break;

            case 98:// 3sec
                time += Time.deltaTime;
                if (time >= 3)
                {
                    flow = 99;
                }

                break;

            case 99:
                flow = 0;
                gameObject.SetActive(false);
                Application.LoadLevel(1);
                break;

        }
	}

    private void init_bb()
    {
        for (int i = 1; i < 10; i++)
        {
            // Example: type 3 loads "Find BB/02-loves-mommy01" through "...09" into slots 0 to 8.
            photo[i-1] = Resources.Load(bb_name[type] + "0" + i, typeof(Texture2D)) as Texture2D;
        }
        photo[9] = Resources.Load(bb_name[type] + "10", typeof(Texture2D)) as Texture2D;


        // The quad is sized at twice the first frame's pixel size, e.g. 200 x 300 pixels gives a
        // scale of 400 x 600. It throws if that texture failed to load.
        transform.localScale = new Vector3(photo[0].width * 2, photo[0].height * 2, 1); 
    }

}
