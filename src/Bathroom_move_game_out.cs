/*
 * Slides this object to x -1000 (y 0, z 500) over 1 second, which moves the minigame panel aside,
 * and removes itself at once, since iTween carries out the move.
 */
using UnityEngine;
using System.Collections;

public class Bathroom_move_game_out : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        Hashtable datas = new Hashtable();
        //==============
        datas.Add("easeType", iTween.EaseType.linear);
        datas.Add("time", 1.0f);
        datas.Add("delay", 0f);
        datas.Add("loopType", "none");
        //=================
        datas.Add("x", -1000);
        datas.Add("y", 0);
        datas.Add("z", 500);
        iTween.MoveTo(gameObject, datas);
        Destroy(this);
    }
}
