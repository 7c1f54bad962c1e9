/*
 * Drives the bathroom scene as a series of steps held in flow. A step that starts an animation
 * component stores the step to resume at in record_flow and parks flow at 99, which has no case.
 * Bathroom_run_ww, Bathroom_run_ww_2 and Bathroom_towel copy record_flow back into flow when they
 * finish. Bathroom_game ends the minigame by setting flow to 5, which goes through 6 to the
 * bathing steps that start at 11.
 */
using UnityEngine;

public class Bathroom_main : MonoBehaviour {

    public static int flow=0;
    public static int record_flow;
    private float time;
	// Use this for initialization
	void Start () {
        Game.screen_now = "Bathroom";
        button_flow.flow = 1;
        // Begins with the 2-second wait before the shaking minigame opens.
        flow = 3;
        //==============
        record_flow = 0;
    }
	
	// Update is called once per frame
	void Update () {
        switch (flow)
        {
            case 0:
                flow++;
                break;
            case 1:
                // All waiting steps share time, and it is zeroed when a wait ends, so each wait
                // starts from 0.
                time += Time.deltaTime;
                if (time >= 0.1f)
                {
                    time = 0;
                    flow++;
                }
                break;
            case 2:
                gameObject.AddComponent("Bathroom_BB_move"); //動畫
                gameObject.AddComponent("Bathroom_camera_move"); //動畫
                record_flow = 3;
                flow = 99;
                break;
            case 3:
                time += Time.deltaTime;
                if (time >= 2f)
                {
                    time = 0;
                    flow++;
                }
                break;
            case 4:
                Game.obj ("bath_game").AddComponent("Bathroom_move_game_in"); //動畫
                // The minigame and its slide-in start in the same frame; flow stays parked at 99
                // until Bathroom_game sets it to 5.
                Game.obj ("bath_game").AddComponent ("Bathroom_game");
                flow = 99;
                break;
            case 5:
                    flow = 6;
                break;
            case 6:
                flow = 11;
                break;
            case 7:
                time += Time.deltaTime;
                if (time >= 1.2f)
                {
                    time = 0;
                    Bathroom_obj.mon.animation.Play ("head_no");
                    flow++;
                }
                break;
            case 8:
                if (!Bathroom_obj.mon.animation.isPlaying)
                {
                    Bathroom_obj.mon.animation.Play ("idle");
                    flow++;
                }
                break;
            case 9:
                // Touching the character restarts the minigame from step 4.
                if ("mon" == Game.touch)
                {
                    flow = 4;
                }
                break;
            //==========================洗澡=========================================
            case 11:
                Game.obj ("ww").AddComponent("Bathroom_run_ww"); //動畫--走嗚嗚
                record_flow = 12;
                flow = 99;
                break;
            case 12:
                Bathroom_obj.mon.AddComponent("Bathroom_BB_to_shower"); //動畫--走到噴頭前
                record_flow = 13;
                flow = 99;
                break;
            case 13:
                Game.obj ("shower").AddComponent("Bathroom_run_shower"); //動畫--噴頭出來
                flow++;
                break;
            case 14:
                time += Time.deltaTime;
                // The shower runs for 30 seconds before the next step.
                if (time >= 30f)//停個秒數
                {
                    time = 0;
                    flow++;
                }
                break;
            case 15:
                Game.obj ("ww").AddComponent("Bathroom_run_ww_2"); //動畫--退後
                record_flow = 16;
                flow = 99;
                break;
            case 16:
                // Setting the shower's flow to 1 stops its sound and clears its sprite.
                Bathroom_run_shower.flow = 1;
                Bathroom_obj.mon.AddComponent("Bathroom_BB_outof_pool"); //動畫--走出浴池
                record_flow = 17;
                flow = 99;
                break;
            case 17:
                Game.obj ("towel").AddComponent("Bathroom_towel"); //動畫
                record_flow = 18;
                flow = 99;
                break;
            case 18:
                game_setting.seltavik_dec = 19;
                gameObject.AddComponent ("Seltavik_send_2times");
                Bathroom_obj.mon.animation.Play ("am01");
                Game.obj ("SparkleParticlesSecondary").transform.position = new Vector3 (0f, -197f, 900f);
                // flow moves to 19, which has no case, so the scene stays idle after this step.
                flow++;
                break;
        }
	
	}
}
