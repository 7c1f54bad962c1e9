/*
 * Plays the same frames as Bathroom_run_ww without the Seltavik send. It shows WI-1 to WI-5
 * forward at 0.2 s a frame, holds 1 s and resumes Bathroom_main. It then holds 1 s, plays the
 * frames backward, resumes Bathroom_main again with the current record_flow and removes itself.
 */
using UnityEngine;

public class Bathroom_run_ww_2 : MonoBehaviour {
    private string[] anim_name = new string[]{ "WI-1","WI-2","WI-3","WI-4","WI-5"};
    private Texture2D[] photo;
    private int flow;
    private float time;
    private int cnt;
    private tk2dSprite sprite;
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
                    // cnt passes 4 only after WI-5 is shown, so the forward run takes five ticks,
                    // about 1 s.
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

                    // Bathroom_main adds this at step 15 with record_flow 16, so this resume goes
                    // to step 16. That step sets record_flow to 17, which the second resume then
                    // uses.
                    Bathroom_main.flow = Bathroom_main.record_flow;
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
                    // Backward, cnt 4 to 0 shows WI-5 down to WI-1; at -1 it clamps to 0 and moves
                    // to the final hand-back.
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
                flow++;
                break;
            // Empty end state that covers the frame in which Destroy has not yet taken effect.
            case 5:
                break;
        }
	}
}
