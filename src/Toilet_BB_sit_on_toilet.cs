using UnityEngine;

public class Toilet_BB_sit_on_toilet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// One-shot pose for the pet after the game ends; removes itself at once.
		Toilet_obj.mon.animation.Play ("am03");
		Toilet_obj.mon.transform.position = new Vector3 (595, 112, 1000);
		Destroy (this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
