/*
 * Plays a short blinking "searching" effect and then hands over to the next stage. Every 0.3
 * seconds it swaps the textures of nine letter objects between two texture sets loaded from
 * Resources, alternating each time. After 3 seconds in total it hides the searching object, shows
 * FindBB, sets searching_find_bb.flow to 1 and removes itself.
 */
using UnityEngine;

public class searching_words_down : MonoBehaviour {
    /// <summary>
    /// time measures the current blink interval and is reset at each swap; all_time counts from the
    /// start and decides the 3 second exit.
    /// </summary>
    float time;
    float all_time;
    /// <summary>
    /// 0 selects the "y" texture set next and 1 the "r" set; each swap flips it.
    /// </summary>
    int flow;
    bool exit_flag;


	// Use this for initialization
	void Start () {
        time = 0.0f;
        all_time = 0.0f;
        flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
        // exit_flag starts false by default; once the handover below has run, it stops any later
        // frame from repeating it.
        if (exit_flag)
        {
            return;
        }

        time += Time.deltaTime;
        all_time += Time.deltaTime;
        if (time > 0.3f)
        {
            // Resetting to zero instead of subtracting 0.3 drops the leftover frame time, so each
            // interval runs a little over 0.3 seconds, giving about nine swaps in 3 seconds.
            time = 0.0f;
            switch (flow)
            {
                case 0:
                    Game.obj("searching/search_s").renderer.material.mainTexture = Resources.Load("Searching/y s", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_e").renderer.material.mainTexture = Resources.Load("Searching/y e", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_a").renderer.material.mainTexture = Resources.Load("Searching/y a", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_r").renderer.material.mainTexture = Resources.Load("Searching/y r", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_c").renderer.material.mainTexture = Resources.Load("Searching/y c", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_h").renderer.material.mainTexture = Resources.Load("Searching/y h", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_i").renderer.material.mainTexture = Resources.Load("Searching/y i", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_n").renderer.material.mainTexture = Resources.Load("Searching/y n", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_g").renderer.material.mainTexture = Resources.Load("Searching/y g", typeof(Texture2D)) as Texture2D;
                    flow++;
                    break;
                case 1:
                    Game.obj("searching/search_s").renderer.material.mainTexture = Resources.Load("Searching/r s", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_e").renderer.material.mainTexture = Resources.Load("Searching/r e", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_a").renderer.material.mainTexture = Resources.Load("Searching/r a", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_r").renderer.material.mainTexture = Resources.Load("Searching/r r", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_c").renderer.material.mainTexture = Resources.Load("Searching/r c", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_h").renderer.material.mainTexture = Resources.Load("Searching/r h", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_i").renderer.material.mainTexture = Resources.Load("Searching/r i", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_n").renderer.material.mainTexture = Resources.Load("Searching/r n", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_g").renderer.material.mainTexture = Resources.Load("Searching/r g", typeof(Texture2D)) as Texture2D;
                    flow = 0;
                    break;
            }
        }
        

        // Checked every frame apart from the blink timer, so the exit can fall between swaps and
        // leave whichever texture set was applied last.
        if (all_time > 3.0f)
        {
            Game.obj_off("searching");
            Game.obj_on("FindBB");
            searching_find_bb.flow = 1;
            exit_flag = true;
            // Destroys only this component, not its GameObject; the "searching" object was already
            // turned off above.
            DestroyObject(this);
        }
	}
}
