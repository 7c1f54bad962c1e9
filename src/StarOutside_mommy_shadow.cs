using UnityEngine;

public class StarOutside_mommy_shadow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Shadow shows only for weather codes 0, 2, 6 and 8; otherwise texture "0" is used.
		if (game_setting.weather == 0 || game_setting.weather == 2 || game_setting.weather == 6 || game_setting.weather == 8) {
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("share mommy/shadow front R");
		} else {
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("0");
		}
	}
}
