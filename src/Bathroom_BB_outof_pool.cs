using UnityEngine;

/// <summary>
/// Places the pet in its out-of-pool position facing 180 degrees, then removes itself.
/// </summary>
public class Bathroom_BB_outof_pool : MonoBehaviour {
	// Use this for initialization
	void Start () {
		transform.position = new Vector3(0f, -191f, 1100f);
		Game.set_angel(gameObject, new Vector3(0f, 180f, 0f));
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
