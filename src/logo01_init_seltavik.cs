using UnityEngine;

/// <summary>
/// Initialises Seltavik and sets its volume, except when DEBUG_MODE is on.
/// </summary>
public class logo01_init_seltavik : MonoBehaviour {
	// Use this for initialization
	void Start () {

		if( !game_setting.DEBUG_MODE )
		{

			Seltavik.init();
			Seltavik.set_volume_70();
		}

		Destroy( this );

	}

	// Update is called once per frame
	void Update () {
	
	}
}
