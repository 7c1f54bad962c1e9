/*
 * Places Toilet_obj.mon at a fixed standing spot, turns it 180 degrees on Y, starts a ping-pong
 * pose at 1.5x speed and then removes itself.
 */
using UnityEngine;

public class Toilet_BB_back_to_stand : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Toilet_obj.mon.transform.position = new Vector3 (490, -112, 1000);
		Game.set_angel (Toilet_obj.mon, new Vector3(0, 180, 0));
		Toilet_obj.mon.animation.Play ("none");

		// Toilet_main.paper_num is the count Toilet_game left at the end of its round: any paper
		// left picks am01 and the sparkle, none picks am02.
		if (Toilet_main.paper_num > 0) {
			Toilet_obj.mon.animation.Play ("am01");
			Toilet_obj.mon.animation ["am01"].speed = 1.5f;
			Toilet_obj.mon.animation.wrapMode = WrapMode.PingPong;
			Game.obj("SparkleParticlesSecondary").transform.position = new Vector3(491, -106, 400);
		} else {
			Toilet_obj.mon.animation.Play ("am02");
			Toilet_obj.mon.animation ["am02"].speed = 1.5f;
			Toilet_obj.mon.animation.wrapMode = WrapMode.PingPong;
		}

		Destroy (this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
