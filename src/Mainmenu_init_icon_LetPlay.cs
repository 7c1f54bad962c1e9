using UnityEngine;

/// <summary>
/// Empty component.
/// </summary>
public class Mainmenu_init_icon_LetPlay : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	
	}
}
