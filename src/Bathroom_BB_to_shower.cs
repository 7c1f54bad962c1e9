using UnityEngine;

/// <summary>
/// Places the pet at the shower facing 90 degrees, then removes itself.
/// </summary>
public class Bathroom_BB_to_shower : MonoBehaviour {
	// Use this for initialization
	void Start () {
		transform.position = new Vector3(-82f, -3f, 1700f);
		Game.set_angel(gameObject, new Vector3(0f, 90f, 0f));
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
