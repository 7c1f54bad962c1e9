using UnityEngine;

/// <summary>
/// Keeps an idle animation running by picking a random clip whenever none is playing.
/// </summary>
public class Mainmenu_bear_action : MonoBehaviour {

	string[] anim_name = new string[]{
		"am03",
		"am04",
		"am05",
		"am06"
	};

	// Use this for initialization
	void Start () {
		// Range(int, int) excludes the maximum, so idx falls in 0..3, matching the four clip
		// names.
		int idx =  UnityEngine.Random.Range( 0,4 );
		gameObject.animation.Play( anim_name[idx] );
	}

	// Update is called once per frame
	void Update () {

		if( gameObject.animation.isPlaying == false )
		{
			int idx =  UnityEngine.Random.Range( 0,4 );
			gameObject.animation.Play( anim_name[idx] );
		}
	}
}
