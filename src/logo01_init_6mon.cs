/*
 * Each time it starts, writes fixed values to eight PlayerPrefs keys and overwrites what was
 * stored. Keys 01, 05, 07 and 08 get 1, and keys 02, 03, 04 and 06 get 0. It then removes itself.
 */
using UnityEngine;

public class logo01_init_6mon : MonoBehaviour {
	// Use this for initialization
	void Start () {

        PlayerPrefs.SetInt("searching_mommy01", 1);
        PlayerPrefs.SetInt("searching_mommy02", 0);
        PlayerPrefs.SetInt("searching_mommy03", 0);
        PlayerPrefs.SetInt("searching_mommy04", 0);
        PlayerPrefs.SetInt("searching_mommy05", 1);
        PlayerPrefs.SetInt("searching_mommy06", 0);
        PlayerPrefs.SetInt("searching_mommy07", 1);
        PlayerPrefs.SetInt("searching_mommy08", 1);

		// Removing the component right away makes the writes happen once per scene load.
		Destroy( this );

	}

	// Update is called once per frame
	void Update () {
	
	}
}
