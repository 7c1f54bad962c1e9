/*
 * Loads three fumes frames in Start, replacing any inspector photo array, and loops them at five
 * frames per second while flow is 0. Setting flow to 1 swaps in the texture named "0" and removes
 * the component.
 */
using UnityEngine;

public class StarOutside_mommy_fumes : MonoBehaviour {
	public Texture[] photo;
	public static int flow;
	int frame_speed = 5;
	// Use this for initialization
	void Start () {
		flow = 0;
		photo = new Texture[3];
		photo[0] = Game.get_sp("share mommy/fumes 1");
		photo[1] = Game.get_sp("share mommy/fumes 2");
		photo[2] = Game.get_sp("share mommy/fumes 3");
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			int cnt = (int)(Time.time * frame_speed % photo.Length);
			GetComponent<Renderer>().material.mainTexture = photo[cnt];
			if(cnt > 2){
				GetComponent<Renderer>().material.mainTexture = photo[cnt];
			}          
			break;
		case 1:
			GetComponent<Renderer>().material.mainTexture = Game.get_sp("0");
			Destroy(this);
			break;
		}
	}
}
