/*
 * Sets up the living-room character. It keeps one of BearPink, BearBlue or gray_dog according to
 * select_type, deactivates the other two, and stores the kept one in the static bear. It then
 * places the camera, backgrounds and character, and attaches accessory loaders.
 */
using UnityEngine;

public class Livingroom_obj : MonoBehaviour {

	public static GameObject bear;


	void Awake () {

	}

	// Use this for initialization
	void Start () {
		gameObject.AddComponent("accessories_on_load");

        // select_type 0 keeps BearPink, 1 keeps BearBlue and 2 keeps gray_dog. For any other value
        // bear keeps its earlier static value, and the objects are not deactivated.
        switch (game_setting.select_type)
        {
        case (0):
                bear = GameObject.Find("BearPink");
                // GameObject.Find only returns active objects. All three characters must be active
                // when the scene loads for these lookups to succeed.
                GameObject.Find("BearBlue").SetActive(false);
                GameObject.Find("gray_dog").SetActive(false);
                break;

        case (1):
                bear = GameObject.Find("BearBlue");
                GameObject.Find("BearPink").SetActive(false);
                GameObject.Find("gray_dog").SetActive(false);
                break;

        case (2):
                bear = GameObject.Find("gray_dog");
				GameObject.Find("BearBlue").SetActive(false);
                GameObject.Find("BearPink").SetActive(false);
                break;
        };

        // This must follow the switch, because it moves bear.
        init_back_to_livingroom();

        bear.AddComponent("mon_sit_init_accessories");
	}

	// Update is called once per frame
	void Update () {
	}

    #region 코드가 길어서 함수화 시켰습니다.
    /// <summary>
    /// Moves the camera, "background" and "bg" to x 382. Their z values of 0, 1 and 2000 set the
    /// depth order, and the character is placed at z 1000, between the two backgrounds.
    /// </summary>
    void init_back_to_livingroom()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(382, 0, 0);
        GameObject.Find("background").transform.position = new Vector3(382, 0, 1);
        GameObject.Find("bg").transform.position = new Vector3(382, 0, 2000);
        bear.transform.position = new Vector3(384, 71, 1000);
    }
    #endregion

}
