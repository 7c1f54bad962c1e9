/*
 * Lets the player drag the towel onto the character. A touch on the towel starts the drag and
 * hides the hint hand, the towel follows the finger, and release brings the hint back. After more
 * than 2 s in total inside a 300 by 300 square around the character, Bathroom_main resumes, the
 * towel moves off screen and this component is removed.
 */
using UnityEngine;

public class Bathroom_towel : MonoBehaviour {

    private int flow;
    private bool touch_flag;
    private float collision_time;
    /// <summary>
    /// The character's position is captured once in Start, and the hit square is centred on it.
    /// </summary>
    private Vector3 bb;
	// Use this for initialization
	void Start () {
        transform.position = new Vector3(0, 225, 300);
        collision_time = 0;
        bb = Bathroom_obj.mon.transform.position; //抓主角座標
        gameObject.AddComponent ("Bathroom_RunTip"); //提示手
	}

	// Update is called once per frame
	void Update () {
        if (flow == 0)
        {
            towel_touch();
        }
        else if (flow == 1)
        {
            Bathroom_main.flow = Bathroom_main.record_flow;
            transform.position = new Vector3(-1000, 225, 300);
            if (Bathroom_RunTip.flow < 99)
                {
                    Bathroom_RunTip.flow = 99;
                }
            Destroy (this);
            flow++;
        }
	}

    private void towel_touch()
    {
        if ("towel" == Game.touch_began) //是否被碰到
        {
            touch_flag = true;
            Bathroom_RunTip.flow = 99;
        }

        if (touch_flag)
        {
            Vector3 drag = Game.touch_move;
            // A zero vector is taken to mean no movement this frame.
            if (drag != new Vector3 (0, 0, 0))
            { 
                transform.position = new Vector3 (drag.x, drag.y, 300); //移動
                //================碰撞===================
                check_collision (drag);
            }


        }
            


        if ("towel" == Game.touch) //手指離開
        {
            touch_flag = false;
            gameObject.AddComponent ("Bathroom_RunTip");
        }
    }

    private void check_collision(Vector3 point)
    {
        // Example: with bb at (0, -160), the square spans x from -150 to 150 and y from -310 to
        // -10.
        if (point.x > bb.x - 150 && point.x < bb.x + 150 && point.y > bb.y - 150 && point.y < bb.y + 150)
        {
            collision_time += Time.deltaTime;
            // collision_time is not cleared when the finger leaves the square, so time adds up
            // across separate drags.
            if (collision_time > 2f)
            {
                collision_time = 0;
                flow = 1;
            }
            // Random.Range with int arguments leaves out the upper bound, so it returns 0 to 3 and
            // about one frame in four inside the square spawns a bubble.
            if (Random.Range (0, 4) == 0)
            {
                GameObject go = (GameObject)Instantiate (Resources.Load ("prefab/bobo"));
                go.AddComponent("Bathroom_bobo2");
            }
        }
    }
}
