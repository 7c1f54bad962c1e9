/*
 * Animates the face in cycles. Flow 0 picks one of three expression groups at random and tells
 * StarOutside_mommy_mouth which pair of mouth frames to use. Flows 1 to 3 fill a four-frame
 * sequence from the photo array, flow 10 shows it in 0.2 second steps, and flow 11 rests three
 * seconds before choosing again.
 */
using UnityEngine;

public class StarOutside_mommy_face : MonoBehaviour {
	public static int flow;
	public Texture[] photo;
	Texture[] show_photo;
	public static int n;
	int rand;
	float time;
	// Use this for initialization
	void Start () {
		flow = 0;
		show_photo = new Texture[4];
		n = 0;
		time = 0;
		GetComponent<Renderer>().material.mainTexture = photo[0];
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			
			rand = Random.Range(0,3);
			// The mouth type is rand*2, so groups 0, 1 and 2 give mouth frame offsets 0, 2 and 4.
			StarOutside_mommy_mouth.type = rand*2;
			flow = rand+1;
			
			break;
		case 1:
			rand = Random.Range(0,3);
			// Each group starts and ends on its base frame with a random third frame. Group 1
			// shows photo 0, 1, then 2, 3 or 4, then 0; across all groups the highest index is 14,
			// so photo needs at least 15 entries.
			switch(rand){
			case 0:
				show_photo[0] = photo[0];
				show_photo[1] = photo[1];
				show_photo[2] = photo[2];
				show_photo[3] = photo[0];
				break;
			case 1:
				show_photo[0] = photo[0];
				show_photo[1] = photo[1];
				show_photo[2] = photo[3];
				show_photo[3] = photo[0];
				break;
			case 2:
				show_photo[0] = photo[0];
				show_photo[1] = photo[1];
				show_photo[2] = photo[4];
				show_photo[3] = photo[0];
				break;
			}
			n = 0;
			
			flow = 10;
			break;
		case 2:
			rand = Random.Range(0,3);
			switch(rand){
			case 0:
				show_photo[0] = photo[5];
				show_photo[1] = photo[6];
				show_photo[2] = photo[7];
				show_photo[3] = photo[5];
				break;
			case 1:
				show_photo[0] = photo[5];
				show_photo[1] = photo[6];
				show_photo[2] = photo[8];
				show_photo[3] = photo[5];
				break;
			case 2:
				show_photo[0] = photo[5];
				show_photo[1] = photo[6];
				show_photo[2] = photo[9];
				show_photo[3] = photo[5];
				break;
			}
			n = 0;
			
			flow = 10;
			break;
		case 3:
			rand = Random.Range(0,3);
			switch(rand){
			case 0:
				show_photo[0] = photo[10];
				show_photo[1] = photo[11];
				show_photo[2] = photo[12];
				show_photo[3] = photo[10];
				break;
			case 1:
				show_photo[0] = photo[10];
				show_photo[1] = photo[11];
				show_photo[2] = photo[13];
				show_photo[3] = photo[10];
				break;
			case 2:
				show_photo[0] = photo[10];
				show_photo[1] = photo[11];
				show_photo[2] = photo[14];
				show_photo[3] = photo[10];
				break;
			}
			n = 0;
			
			flow = 10;
			break;
		case 10:
			time += Time.deltaTime;
			if(time > 0.2f){
				time = 0;
				GetComponent<Renderer>().material.mainTexture = show_photo[n];
				n ++;
				// After four steps n is 4, so show_photo is only read at indices 0 to 3.
				if(n > 3){
					flow = 11;
				}
			}
			break;
		case 11:
			time += Time.deltaTime;
			if(time > 3.0f){
				time = 0;
				flow = 0;
			}
			break;
		case 21:
			break;
		case 30:
			break;
		}
	}
}
