/*
 * Animates the letters of the searching title by reloading their textures, one step every 0.15 s
 * or a little more. Static count is both the step and the control: 0 to 9 run the cycle, 10
 * freezes it, and 99, set in Awake, leaves it idle until searching_main writes 0.
 */
using UnityEngine;

public class searching_words : MonoBehaviour
{
    /// <summary>
    /// Step index. Each step highlights one letter with its "y" image and puts the previous letter
    /// back to its "r" image.
    /// </summary>
    public static int count;
    private float time;

	// Use this for initialization
	void Awake ()
    {
        count = 99;
        time = 0;
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // time accumulates until it reaches 0.15. The switch then happens on the following frame,
        // so each step lasts at least that long.
        if (time < 0.15f)
        {
            time += Time.deltaTime;
        }
        else
        {
            switch (count)
            {
                case 0:
                    // Resets g while highlighting s; after a wrap, this repeats what case 9 just
                    // did.
                    Game.obj("searching/search_s").renderer.material.mainTexture = Resources.Load("Searching/y s", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_g").renderer.material.mainTexture = Resources.Load("Searching/r g", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;

                case 1:
                    Game.obj("searching/search_e").renderer.material.mainTexture = Resources.Load("Searching/y e", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_s").renderer.material.mainTexture = Resources.Load("Searching/r s", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 2:
                    Game.obj("searching/search_a").renderer.material.mainTexture = Resources.Load("Searching/y a", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_e").renderer.material.mainTexture = Resources.Load("Searching/r e", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 3:
                    Game.obj("searching/search_r").renderer.material.mainTexture = Resources.Load("Searching/y r", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_a").renderer.material.mainTexture = Resources.Load("Searching/r a", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 4:
                    Game.obj("searching/search_c").renderer.material.mainTexture = Resources.Load("Searching/y c", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_r").renderer.material.mainTexture = Resources.Load("Searching/r r", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 5:
                    Game.obj("searching/search_h").renderer.material.mainTexture = Resources.Load("Searching/y h", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_c").renderer.material.mainTexture = Resources.Load("Searching/r c", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 6:
                    Game.obj("searching/search_i").renderer.material.mainTexture = Resources.Load("Searching/y i", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_h").renderer.material.mainTexture = Resources.Load("Searching/r h", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 7:
                    Game.obj("searching/search_n").renderer.material.mainTexture = Resources.Load("Searching/y n", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_i").renderer.material.mainTexture = Resources.Load("Searching/r i", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 8:
                    // g is highlighted here and cleared in case 9 before the cycle restarts, so
                    // one full pass is ten steps, about 1.5 s.
                    Game.obj("searching/search_g").renderer.material.mainTexture = Resources.Load("Searching/y g", typeof(Texture2D)) as Texture2D;
                    Game.obj("searching/search_n").renderer.material.mainTexture = Resources.Load("Searching/r n", typeof(Texture2D)) as Texture2D;
                    count++;
                    break;
                case 9:
                    Game.obj("searching/search_g").renderer.material.mainTexture = Resources.Load("Searching/r g", typeof(Texture2D)) as Texture2D;
                    count = 0;
                    break;
                // 10 is the freeze that searching_main sets on a find. No textures change, but the
                // timer still resets every 0.15 s.
                case 10:
                    break;
            }

            // Resetting here, after any value including 10 and 99, keeps the timer from growing
            // while the cycle is idle.
            time = 0;
        }
        
	}
}
