using UnityEngine;

public class rotate_test : MonoBehaviour {
	private float smooth = 2.0f;
	private float tiltAngle = 30.0f;

	void Start () {
	
	}

	void Update () {
		// Axis input in -1..1 is scaled to -30..30 degrees, so 0.5 gives 15.
		float tiltAroundX = Input.GetAxis ("Horizontal") * tiltAngle;
		float tiltAroundZ = Input.GetAxis ("Vertical") * tiltAngle;
		// X tilt comes from the horizontal axis and Z tilt from the vertical one. Y is always 0.
		Quaternion target = Quaternion.Euler (tiltAroundX, 0, tiltAroundZ);
		// Dampen towards the target rotation
		transform.rotation = Quaternion.Slerp(transform.rotation, target, Time.deltaTime * smooth);
	}
}
