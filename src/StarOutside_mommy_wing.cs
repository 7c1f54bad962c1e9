/*
 * Plays one of three five-frame wing clips chosen at random, showing each frame for 0.2 seconds,
 * then pauses one second and picks again.
 */
using UnityEngine;

public class StarOutside_mommy_wing : MonoBehaviour {
	public Texture[] photo;
	int flow;
	int cnt;
	float time;
	// Use this for initialization
	void Start () {
		flow = 0;
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			int rand = Random.Range(0,3);
			flow = rand+1;
			time = 0;
			// cnt starts at rand*5, and the chosen case stops at the next multiple of five; for
			// rand 2 it shows photo 10 to 14, so photo needs 15 entries.
			cnt = rand*5;
			break;
		case 1:	
			time += Time.deltaTime;
			if(time >= 0.2f){
				time = 0;
				GetComponent<Renderer>().material.mainTexture = photo[cnt];
				cnt ++;
				if(cnt >= 5){flow = 4;}
			}
			break;
		case 2:
			time += Time.deltaTime;
			if(time >= 0.2f){
				time = 0;
				GetComponent<Renderer>().material.mainTexture = photo[cnt];
				cnt ++;
				if(cnt >= 10){flow = 4;}
			}
			break;
		case 3:
			time += Time.deltaTime;
			if(time >= 0.2f){
				time = 0;
				GetComponent<Renderer>().material.mainTexture = photo[cnt];
				cnt ++;
				if(cnt >= 15){flow = 4;}
			}
			break;
		case 4:
			time += Time.deltaTime;
			if(time >= 1f){
				time = 0;
				flow = 0;
			}
			break;
		case 5:
			break;
		case 6:
			break;
		}
	}
}
