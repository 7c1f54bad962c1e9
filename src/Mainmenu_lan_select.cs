/*
 * If the stored "language_type" is 0, which is also what PlayerPrefs returns when the key is
 * missing, moves this object to (0, 0, 300). It then removes itself.
 */
using UnityEngine;

public class Mainmenu_lan_select : MonoBehaviour {
	// Use this for initialization
	void Start () {

		if( PlayerPrefs.GetInt("language_type") == 0 )
		{
			transform.position = new Vector3( 0,0,300 );
		}

		Destroy( this );
	}
}
