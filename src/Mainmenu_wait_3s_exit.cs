using UnityEngine;

/// <summary>
/// Waits 3 seconds once, then adds a FadeOut aimed at the Livingroom scene and removes itself so
/// the fade is set up only once.
/// </summary>
public class Mainmenu_wait_3s_exit : MonoBehaviour {
	
	private float	time;
	
	// Use this for initialization
	void Start () {
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		
		
		if ( time > 3){
			gameObject.AddComponent("FadeOut");
			FadeOut fade = gameObject.GetComponent("FadeOut") as FadeOut;
			fade.setScreenNum( Game.get_scenes_id ("Livingroom"));
			
			
			Destroy(this);
		}
	}
}
