/*
 * Finds the five logo covers in Awake, stores them in statics for logo01_main, and hides them.
 */
using UnityEngine;

public class logo01_obj : MonoBehaviour {

    public static GameObject cover01 = null;
	public static GameObject cover02;
	public static GameObject cover03;
	public static GameObject cover04;
	public static GameObject cover05;


	void Awake () {

        cover01 = GameObject.Find("cover01");
		cover02 = GameObject.Find("cover02");
		cover03 = GameObject.Find("cover03");
		cover04 = GameObject.Find("cover04");
		cover05 = GameObject.Find("cover05");

		// Each cover is hidden only after all five are found, because GameObject.Find cannot
		// return inactive objects. Awake runs before any Update, so logo01_main always sees these
		// fields filled.
		Game.obj_off( cover01 );
		Game.obj_off( cover02 );
		Game.obj_off( cover03 );
		Game.obj_off( cover04 );
		Game.obj_off( cover05 );
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

	}


}
