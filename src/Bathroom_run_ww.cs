/*
 * Plays frames WI-1 to WI-5 forward, holds 1 s, hands control back to Bathroom_main and adds a
 * Seltavik send with value 18. It then holds another second, plays the frames backward and hands
 * control back a second time before removing itself. Each hand-back copies whatever
 * Bathroom_main.record_flow holds at that moment.
 */
using UnityEngine;

public class Bathroom_run_ww : MonoBehaviour {
    private string[] anim_name = new string[]{ "WI-1","WI-2","WI-3","WI-4","WI-5"};
    private int flow;
    private float time;
    private int cnt;
    private tk2dSprite sprite;
    /// <summary>
    /// Seconds per frame, in both directions.
    /// </summary>
    private float anim_time = 0.2f;
    // Use this for initialization
    void Start () {
        sprite = v2d.GetSp(gameObject);
        flow = 0;
        cnt = 0;
	}
	
	// Update is called once per frame
	void Update () {
        switch (flow)
        {
            case 0:
                time += Time.deltaTime;
                if (time >= anim_time)
                {
                    time = 0;
                    //================
                    sprite.SetSprite(anim_name[cnt]);
                    cnt++;
                    // cnt reaches 5 once WI-5 has been shown, which ends the forward run after
                    // five ticks of 0.2 s.
                    if (cnt > 4)
                    {
                        flow++;
                    }
                }
                break;
            case 1:
                time += Time.deltaTime;
                if (time >= 1f)
                {
                    time = 0;
                    flow++;
                    cnt = 4;

                    // This first hand-back sends Bathroom_main to step 12, which sets record_flow
                    // to 13 before the second hand-back, so the second one moves it to 13.
                    Bathroom_main.flow = Bathroom_main.record_flow;
                    game_setting.seltavik_dec = 18;
                    gameObject.AddComponent("Seltavik_send_2times");
                }
              
                break;
            case 2:
                //===========進場等待１秒後退場動畫=================
                time += Time.deltaTime;
                if (time >= 1f)
                {
                    time = 0;
                    flow++;
                    // cnt is set to 4 so the backward run starts from WI-5.
                    cnt = 4;
                }
                break;
            case 3:
                time += Time.deltaTime;
                if (time >= anim_time)
                {
                    time = 0;
                    //================
                    sprite.SetSprite(anim_name[cnt]);
                    cnt--;
                    // Backward trace: cnt 4, 3, 2, 1, 0 shows WI-5 down to WI-1; reaching -1
                    // clamps cnt to 0 and moves on.
                    if (cnt < 0)
                    {
                        cnt = 0;
                        flow++;
                    }
                }
                break;
            case 4:
                Bathroom_main.flow = Bathroom_main.record_flow;
                Destroy(this);
                // flow 5 is an empty case, so nothing runs while Destroy completes.
                flow++;
                break;
            case 5:
                break;
        }
	
	}
}
