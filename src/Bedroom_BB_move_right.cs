using UnityEngine;
using System.Collections;

/// <summary>
/// Walks Bedroom_obj.mon to (88, -163, 1000) with a 3-second linear iTween move after a 0.1 s
/// delay. It then turns the character 90 degrees, sets it idle and resumes Bedroom_main at
/// record_flow.
/// </summary>
public class Bedroom_BB_move_right : MonoBehaviour {

    private int flow;
	// Use this for initialization
	void Start () {
        flow = 0;
    }
	
	// Update is called once per frame
	void Update () {
        switch (flow)
        {
            case 0:
                Hashtable datas = new Hashtable();
                //==============
                datas.Add("easeType", iTween.EaseType.linear);
                datas.Add("time", 3.0f);
                datas.Add("delay", 0.1f);
                datas.Add("loopType", "none");
                // When the move finishes, iTween calls move_end with the string end on this
                // object, because oncompletetarget is this gameObject and not the character being
                // moved.
                datas.Add("oncomplete", "move_end");
                datas.Add("oncompleteparams", "end");
                datas.Add("oncompletetarget", gameObject);
                //================== 定義座標
                datas.Add("x", 88);
                datas.Add("y", -163);
                datas.Add("z", 1000);
                //================
                iTween.MoveTo(Bedroom_obj.mon, datas);
                Bedroom_obj.mon.animation.Play("walk");
                 // Parking at 99 keeps the move from being started again on later frames.
                 flow = 99;
                break;

            case 1:
                break;
            case 2:
                break;
            case 3:
                break;
            case 99:
                break;
        }
        
    }

    /// <summary>
    /// The turn angle is put in game_setting before bb_rotate is added, then control returns to
    /// Bedroom_main and this component removes itself.
    /// </summary>
    private void move_end(string f) //移動結束（iTween--oncomplete)
    {
        game_setting.bb_rotate_angel = 90;
        Bedroom_obj.mon.AddComponent("bb_rotate");
        Bedroom_obj.mon.animation.Play("idle");
        Bedroom_main.flow = Bedroom_main.record_flow;
        Destroy(this);
    }

}
