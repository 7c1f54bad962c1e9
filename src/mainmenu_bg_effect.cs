using UnityEngine;

/// <summary>
/// Loops through photo at speed frames per second, using Time.time.
/// </summary>
public class mainmenu_bg_effect : MonoBehaviour {
	
	public Texture[]	photo = null;
	private	int speed = 4;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // With speed 4 and 3 frames, at t = 1.6 s the value is 6.4 % 3 = 0.4, so frame 0 is shown.
        // The photo array must not be empty.
        int index = (int)(Time.time * speed % photo.Length);
        renderer.material.mainTexture = photo[index];
	}
}
