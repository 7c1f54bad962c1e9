using UnityEngine;

public class StarOutside_mommy_feet_R : MonoBehaviour {
	public Texture[] photo;
	int frame_speed = 5;
	public static int flow;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		switch (flow) {
		case 0:
			break;
		case 1:
			// Same clock as the other feet, keeping the walk cycle aligned.
			int cnt = (int)(Time.time * frame_speed % photo.Length);
			GetComponent<Renderer>().material.mainTexture = photo[cnt];
			break;
		case 2:
			// photo[0] is the resting pose.
			GetComponent<Renderer>().material.mainTexture = photo[0];
			flow = 0;
			break;
		}
	}
}
