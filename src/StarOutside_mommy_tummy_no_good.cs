using UnityEngine;

public class StarOutside_mommy_tummy_no_good : MonoBehaviour {
	public static int flow;
	// Use this for initialization
	void Start () {
		flow = 0;
		GetComponent<Renderer>().material.mainTexture = Game.get_sp("share mommy/tummy no good");
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			// Spins at 100 degrees per second until flow is set to 1.
			transform.Rotate (0, 0, 100* Time.deltaTime);
			break;
		case 1:
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("0");
			Destroy(this);
			break;
		}
	}
}
