/*
 * Chooses the bathroom character from game_setting.select_type, hides the other two models, and
 * places, turns and scales the chosen one at a fixed spot.
 */
using UnityEngine;

public class Bathroom_obj : MonoBehaviour {

    /// <summary>
    /// Shared reference used by the other bathroom scripts; it keeps its earlier value when
    /// select_type is not 0, 1 or 2.
    /// </summary>
    public static GameObject mon = null;
	// Use this for initialization
    void Start()
    {
        switch (game_setting.select_type)
        {
            case 0:
                mon = GameObject.Find("BearPink");
                GameObject.Find("BearBlue").SetActive(false);
                GameObject.Find("gray_dog").SetActive(false);
                break;

            case 1:
                mon = GameObject.Find("BearBlue");
                GameObject.Find("BearPink").SetActive(false);
                GameObject.Find("gray_dog").SetActive(false);
                break;
            case 2:
                mon = GameObject.Find("gray_dog");
                GameObject.Find("BearBlue").SetActive(false);
                GameObject.Find("BearPink").SetActive(false);
                break;


        }
        mon.transform.position = new Vector3(0, -160, 1100);
        Game.set_angel(mon, new Vector3(0, 180, 0));
        mon.transform.localScale = new Vector3(500, 500, 500);
        // Renaming the model to mon lets name lookups such as Game.obj("mon") in Bear find it,
        // whichever model was chosen.
        mon.name = "mon";
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
