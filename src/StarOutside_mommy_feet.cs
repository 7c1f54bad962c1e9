/*
 * While the static flow is 1, the feet cycle through photo at five frames per second, driven by
 * Time.time; flow 2 sets a standing frame once and then idles at 0.
 */
using UnityEngine;

public class StarOutside_mommy_feet : MonoBehaviour {
	public Texture[] photo;
	int frame_speed = 5;
	public static int flow = 0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			break;
		case 1:
			int cnt = (int)(Time.time * frame_speed % photo.Length);
			GetComponent<Renderer>().material.mainTexture = photo[cnt];
			break;
		case 2:
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("01 star/mommy/feet front 0");
			flow = 0;
			break;
		}
	}
}
