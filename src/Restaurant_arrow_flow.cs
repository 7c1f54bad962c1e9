/*
 * Holds left and right arrow sprites that other code shows, hides and lights through public calls.
 * Hiding moves the whole object to x = -1374 and showing moves it to x = -374. Each "on" call
 * swaps an arrow to its "01" sprite, and each "off" call swaps it back to "02".
 */
using UnityEngine;

public class Restaurant_arrow_flow : MonoBehaviour {

	public GameObject obj_left; 
	public GameObject obj_right; 

	// Use this for initialization
	void Start () {
		v2d.ChangeSp(obj_left, "arrow-L02");
		v2d.ChangeSp(obj_right, "arrow-R02");
		gameObject.transform.position = new Vector3(-1374,
		                                            -140,
		                                            400);
	}

	/// <summary>
	/// Resets both arrows to "02" before moving on screen, so an arrow left lit earlier reappears
	/// unlit.
	/// </summary>
	public void show_arrow(){
		v2d.ChangeSp(obj_left, "arrow-L02");
		v2d.ChangeSp(obj_right, "arrow-R02");
		gameObject.transform.position = new Vector3(-374,
		                                            -140,
		                                            400);
	}

	public void hide_arrow(){
		gameObject.transform.position = new Vector3(-1374,
		                                            -140,
		                                            400);
	}

	public void left_on(){
		v2d.ChangeSp(obj_left, "arrow-L01");
	}

	public void left_off(){
		v2d.ChangeSp(obj_left, "arrow-L02");
	}

	public void right_on(){
		v2d.ChangeSp(obj_right, "arrow-R01");
	}

	public void right_off(){
		v2d.ChangeSp(obj_right, "arrow-R02");
	}
	
	public void both_on(){
		v2d.ChangeSp(obj_left, "arrow-L01");
		v2d.ChangeSp(obj_right, "arrow-R01");
	}

	public void both_off(){
		v2d.ChangeSp(obj_left, "arrow-L02");
		v2d.ChangeSp(obj_right, "arrow-R02");
	}
}
