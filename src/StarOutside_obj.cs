/*
 * Finds the scene objects by name in Awake and stores them in statics that the other outside
 * scripts read. Their Start and Update code relies on this Awake having run first. It also hides
 * all three mommy stand sprites and sets every character's feet flag to 2, so each shows its
 * standing frame once.
 */
using UnityEngine;

public class StarOutside_obj : MonoBehaviour {
	public static GameObject mommy;
	public static GameObject mommy_front;
	public static GameObject mommy_back;
	public static GameObject mommy_left;
	
	public static GameObject door;
	
	public static GameObject bg02;
	public static GameObject bg03;

	void Awake(){
		bg02 = GameObject.Find("bg02");
		bg03 = GameObject.Find("bg03");

		door = GameObject.Find("door");
		
		mommy = GameObject.Find("mommy");
		mommy_front = GameObject.Find("mommy/mommy stand front");
		mommy_back = GameObject.Find("mommy/mommy stand back");
		mommy_left = GameObject.Find("mommy/mommy stand left");
		
		mommy_front.SetActive(false);
		mommy_back.SetActive(false);
		mommy_left.SetActive(false);
		
		StarOutside_mommy_feet.flow = 2;
		LovesOutside_mommy_feet.flow = 2;
		MuseOutside_mommy_feet.flow = 2;
		WindyOutside_mommy_feet.flow = 2;
		SpringyOutside_mommy_feet.flow = 2;
		DiamondOutside_mommy_feet.flow = 2;
		CurlsOutside_mommy_feet.flow = 2;
		SquiggyOutside_mommy_feet.flow = 2;
	}
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
