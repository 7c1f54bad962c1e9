using UnityEngine;

/// <summary>
/// Caches the five logo covers and hides them in Awake, so they are hidden before logo01_main's
/// first Update reveals them.
/// </summary>
public class logo01_obj : MonoBehaviour {

    public static GameObject obj01 = null;
	public static GameObject obj02;
	public static GameObject obj03;
	public static GameObject obj04;
	public static GameObject obj05;


	void Awake () {

        obj01 = GameObject.Find("cover01");
		obj02 = GameObject.Find("cover02");
		obj03 = GameObject.Find("cover03");
		obj04 = GameObject.Find("cover04");
		obj05 = GameObject.Find("cover05");

		Game.obj_off( obj01 );
		Game.obj_off( obj02 );
		Game.obj_off( obj03 );
		Game.obj_off( obj04 );
		Game.obj_off( obj05 );
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

	}


}
