/*
 * Alternates between two mouth frames, photo[type] and photo[type+1], every half second while flow
 * is 0; StarOutside_mommy_face sets type to 0, 2 or 4 to pick the pair.
 */
using UnityEngine;

public class StarOutside_mommy_mouth : MonoBehaviour {
	public static int type;
	public static int flow;
	public Texture[] photo;
	//---
	public static int n;
	float time;
	// Use this for initialization
	void Start () {
		type = 0;
		flow = 0;
		n = 0;
		time = 0;
		GetComponent<Renderer>().material.mainTexture = photo[0];
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			time += Time.deltaTime;
			if(time > 0.5f){
				time = 0;
				GetComponent<Renderer>().material.mainTexture = photo[type + n];
				n ++;
				if(n > 1){
					n = 0;
				}
			}
			break;
		case 1:
			break;
		case 2:
			break;
		}
	}
}
