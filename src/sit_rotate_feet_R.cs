/*
 * Turns the right foot about z by 2 degrees a frame, mirroring the left foot. It has no timer of
 * its own. sit_rotate_feet_L sets the static run_flag and type_select to start a run, and this
 * script clears run_flag when its pattern ends and resets the angle to 170.
 */
using UnityEngine;

public class sit_rotate_feet_R : MonoBehaviour {
	private int run_speed = 2;
	public static int rotate_val;
	private int rotate_flow;
	public static bool run_flag;
	public static int type_select;

	void Start () {
		rotate_val = 170;
		renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
		rotate_flow = 0;
		run_flag = false;
	}
	
	void Update () {
		if(run_flag) {
			switch(type_select) {
			case 0:
				type01();
				break;
			case 1:
				type02();
				break;
			}
		}
	}
	
	/// <summary>
	/// Dips from 170 to 138, rises to 172, dips to 138 and rises to 172 again. That is 16 + 17 + 17
	/// + 17 = 67 frames before the reset.
	/// </summary>
	void type01() {
		switch (rotate_flow) {
		case 0:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 140) {
				rotate_flow ++;
			}
			break;
		case 1:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 170) {
				rotate_flow ++;
			}
			break;
		case 2:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 140) {
				rotate_flow ++;
			}
			break;
		case 3:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 170) {
				rotate_flow = 0;
				rotate_val = 170;
				run_flag = false;
			}
			break;
		}
	}
	
	/// <summary>
	/// Rises first to 192, swings between 148 and 192, and ends at 172. That is 11 + 22 + 22 + 22 +
	/// 12 = 89 frames, the same as the left foot's type02.
	/// </summary>
	void type02() {
		switch (rotate_flow) {
		case 0:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 190) {
				rotate_flow ++;
			}
			break;
		case 1:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 150) {
				rotate_flow ++;
			}
			break;
		case 2:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 190) {
				rotate_flow ++;
			}
			break;
		case 3:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 150) {
				rotate_flow ++;
			}
			break;
		case 4:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 170) {
				rotate_flow = 0;
				rotate_val = 170;
				run_flag = false;
			}
			break;
		}
	}
}
