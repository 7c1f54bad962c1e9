using UnityEngine;

/// <summary>
/// Starts the menu music and exposes the source so a selection can stop it.
/// </summary>
public class Mainmenu_audio_bg : MonoBehaviour {

    public static AudioSource sound_bg;

	// Use this for initialization
	void Start () {

        sound_bg = GameObject.Find("sound/bg").audio;
        sound_bg.Play();
    
	}

	// Update is called once per frame
	void Update () {
	
	}
}
