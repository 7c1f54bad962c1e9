/*
 * Animates the shower spray while its water sound plays. It runs until Bathroom_main sets the
 * static flow to 1, which clears the sprite, stops the sound and removes this component.
 */
using UnityEngine;

public class Bathroom_run_shower : MonoBehaviour {
    private string[] anim_name = new string[]{ "W1","W2","W3","W4","W5"};
    private Texture2D[] photo;
    public static int flow = 0;
    private float time;
    private int cnt;
    private tk2dSprite sprite;
    // Use this for initialization
    void Start () {
        sprite = v2d.GetSp(gameObject);
        // Start resets flow, so the stop request must come after this component has started.
        flow = 0;
        cnt = 0;
        Game.obj ("Main Camera/water_sound").audio.Play ();
	}
	
	// Update is called once per frame
	void Update () {
        switch (flow)
        {
            case 0:
                time += Time.deltaTime;
                // Every 0.2 s the next frame is shown, cycling W1 to W4: cnt goes 0 to 3, then
                // back to 0.
                if (time >= 0.2f)
                {
                    time = 0;
                    //================
                    sprite.SetSprite(anim_name[cnt]);
                    cnt++;
                    if (cnt > 3)
                    {
                        cnt = 0;
                    }
                }
                break;
            case 1:
                sprite.SetSprite("0");
                Game.obj("Main Camera/water_sound").audio.Stop();
                Destroy(this);
                flow++;
                break;
        }
	}
}
