using UnityEngine;

public class StarOutside_mommy_shadow_R : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Same weather codes as the other shadows.
		if (game_setting.weather == 0 || game_setting.weather == 2 || game_setting.weather == 6 || game_setting.weather == 8) {
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("share mommy/shadow right R");
		} else {
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("0");
		}
	}
}
