/*
 * Pulses this object's tk2dSprite between its starting x scale and 80% of it, switching every 0.2
 * s. For example, a base of 1.0 alternates with 0.8.
 */
using UnityEngine;

public class run_tip : MonoBehaviour {
	private float time;
	private int flow;
	private tk2dSprite sprtie;
	private float scale_val;

	void Start () {
		time = 0;
		flow = 0;
		sprtie = v2d.GetSp(gameObject);
		// Only x is read, so a non-uniform starting scale becomes uniform after the first swap.
		scale_val = sprtie.scale.x;
	}
	
	void Update () {
		switch(flow) {
		case 0:
			time += Time.deltaTime;
			if(time > 0.2f) {
				time = 0.0f;
				flow = 1;
				sprtie.scale = new Vector3(scale_val, scale_val, scale_val);
			}
			break;
		case 1:
			time += Time.deltaTime;
			if(time > 0.2f) {
				time = 0.0f;
				flow = 0;
				float val = scale_val * 0.8f;
				sprtie.scale = new Vector3(val, val, val);
			}
			break;
		case 2:
			break;
		case 3:
			break;
		}
	}

}
