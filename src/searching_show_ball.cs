/*
 * Animates ball object "01" on a timed script once searching_find_bb adds it. It pauses 3 s, grows
 * for 2 s, and holds for 4 s. It then moves the ball and the found character together for 3.2 s,
 * waits 5 s and fades to the chose ball scene. Each iTween call is issued in a single frame and
 * flow advances at once, so the waits that follow are what give the tweens time to play.
 */
using UnityEngine;

public class searching_show_ball : MonoBehaviour
{
    private int flow;
    private float time;

    private string[] bb_obj_name = { "baby01", "mommy01",
                                 "baby02", "mommy02",
                                 "baby03", "mommy03",
                                 "baby04", "mommy04",
                                 "baby05", "mommy05",
                                 "baby06", "mommy06",
                                 "baby07", "mommy07",
                                 "baby08", "mommy08"};

	// Use this for initialization
	void Start ()
    {
        // Zero scale hides the ball until the grow in case 1.
        transform.localScale = new Vector3(0, 0, 1);
        flow = 0;
        time = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        switch (flow)
        {
            case 0:
                 time += Time.deltaTime;
                 if (time >= 3)
                 {
                     time = 0;
                     flow++;
                 }
                break;
            case 1:
                iTween.ScaleTo(gameObject, new Vector3(0.7f, 0.7f,1), 2);
                flow++;
                break;
            case 2:
                 time += Time.deltaTime;
                 if (time >= 4)
                 {
                     time = 0;
                     flow++;
                 }
                break;

            case 3:
                float move_time = 3.2f;
                iTween.MoveTo(gameObject, new Vector3(0, 0, 500), move_time);

                // type indexes a copy of the same name table that searching_find_bb uses, so both
                // address the same character object.
                int n = searching_find_bb.type;
                iTween.MoveTo(Game.obj(bb_obj_name[n]), new Vector3(0, -60, 250), move_time);
                iTween.ScaleTo(Game.obj(bb_obj_name[n]), new Vector3(0.4f, 0.4f, 1), move_time);
                Game.obj(bb_obj_name[n]).AddComponent("searching_BB_rotate");

                flow++;
                break;

            case 4:
                time += Time.deltaTime;
                // The 5 s wait starts as the 3.2 s moves begin, leaving 1.8 s after they end.
                if (time >= 5)
                {
                    time = 0;
                    flow++;
                }

                break;

            case 5:
                flow++;

                gameObject.AddComponent("FadeOut");
                FadeOut fade = (FadeOut)GetComponent("FadeOut");  //讓FadeOut出場
                fade.setScreenNum(Game.get_scenes_id("chose ball"));

                Destroy(this);

                break;
        }
	}

}
