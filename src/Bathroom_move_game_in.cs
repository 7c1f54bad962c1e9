/*
 * Slides this object in a straight line to (0, 0, 500) over 1 second with iTween, then removes
 * itself at once, since iTween runs the move and not this component.
 */
using UnityEngine;
using System.Collections;

public class Bathroom_move_game_in : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Hashtable datas = new Hashtable();
        //==============
        datas.Add("easeType", iTween.EaseType.linear);
        datas.Add("time", 1.0f);
        datas.Add("delay", 0f);
        datas.Add("loopType", "none");
        //=================
        datas.Add("x", 0);
        datas.Add("y", 0);
        datas.Add("z", 500);
        iTween.MoveTo(gameObject, datas);
        Destroy (this);
    }
}
