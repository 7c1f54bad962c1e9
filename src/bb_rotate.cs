using UnityEngine;

/// <summary>
/// One-shot: starts a 0.5 s turn to the y angle in game_setting.bb_rotate_angel and removes itself,
/// so set that angle before adding it.
/// </summary>
public class bb_rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {

		iTween.RotateTo(this.gameObject,
		               iTween.Hash("rotation", new Vector3(0f, game_setting.bb_rotate_angel, 0f),
		              "easetype", iTween.EaseType.easeInOutSine, "time", 0.5f));

		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
