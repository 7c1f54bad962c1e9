/*
 * Animates a character's mouth by keeping one of five face objects under the head bone active.
 * Start finds them by path beneath this object's name and shows the neutral face. The static start
 * methods and run_face0 pick a mode, and Update swaps between that mode's two faces every 0.2 s.
 */
using UnityEngine;

public class run_mouth2 : MonoBehaviour {
	public static GameObject face1;
	public static GameObject face2;
	public static GameObject face3;
	public static GameObject face4;

	public static bool run_happy_mouth_flag;
	public static int run_happy_mouth_flow;
	public static bool run_sad_mouth_flag;
	public static int run_sad_mouth_flow;
	/// <summary>
	/// Seconds since the last face swap. Both mouth routines add to it, and each start method sets
	/// one flag and clears the other.
	/// </summary>
	private float time;

	public static GameObject face = null;
	void Start () {
		// Every lookup comes before any SetActive(false) because GameObject.Find skips inactive
		// objects. A path that is not found leaves a null reference, and the SetActive calls below
		// then throw.
		face = GameObject.Find(gameObject.name + "/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
		face1 = GameObject.Find(gameObject.name + "/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face1");
		face2 = GameObject.Find(gameObject.name + "/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face2");
		face3 = GameObject.Find(gameObject.name + "/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face3");
		face4 = GameObject.Find(gameObject.name + "/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face4");
		face.SetActive(true);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
	}

	void Update () {
		run_happy_mouth();
		run_sad_mouth();
	}

	void run_happy_mouth() {
		if(!run_happy_mouth_flag) return;
		time += Time.deltaTime;
		// The timer is reset to zero, so any overshoot is dropped. At 60 fps (about 0.0167 s a
		// frame) a swap comes about every 12 frames, and a face1 and face2 cycle takes about 0.4
		// s.
		if(time >= 0.2f) {
			time = 0.0f;
			switch(run_happy_mouth_flow) {
			case 0:
				run_face1();
				run_happy_mouth_flow = 1;
				break;
			case 1:
				run_face2();
				run_happy_mouth_flow = 0;
				break;
			}
		}
	}
	void run_sad_mouth() {
		if(!run_sad_mouth_flag) return;
		time += Time.deltaTime;
		if(time >= 0.2f) {
			time = 0.0f;
			switch(run_sad_mouth_flow) {
			case 0:
				run_face3();
				run_sad_mouth_flow = 1;
				break;
			case 1:
				run_face4();
				run_sad_mouth_flow = 0;
				break;
			}
		}
	}

	/// <summary>
	/// The flow counters are not reset, so a resumed mode continues with the face it would have
	/// shown next.
	/// </summary>
	public static void start_happy_mouth() {
		run_happy_mouth_flag = true;
		run_sad_mouth_flag = false;
	}

	public static void start_sad_mouth() {
		run_happy_mouth_flag = false;
		run_sad_mouth_flag = true;
	}

	public static void run_face0() {
		run_happy_mouth_flag = false;
		run_sad_mouth_flag = false;
		face.SetActive(true);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
	}

	public static void run_face1() {
		face.SetActive(false);
		face1.SetActive(true);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(false);
	}

	public static void run_face2() {
		face.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(true);
		face3.SetActive(false);
		face4.SetActive(false);
	}

	public static void run_face3() {
		face.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(true);
		face4.SetActive(false);
	}

	public static void run_face4() {
		face.SetActive(false);
		face1.SetActive(false);
		face2.SetActive(false);
		face3.SetActive(false);
		face4.SetActive(true);
	}
}
