using UnityEngine;

/// <summary>
/// Puts mon in its bed pose and scale in a single frame, then removes itself.
/// </summary>
public class Bedroom_BB_on_bed : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Bedroom_obj.mon.transform.position = new Vector3(293, -125, 1000);
        Game.set_angel(Bedroom_obj.mon, new Vector3(0, 180, 0));
        Bedroom_obj.mon.transform.localScale = new Vector3(432, 432, 432);
        Bedroom_obj.mon.animation.Play("0");
        Destroy (this);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
