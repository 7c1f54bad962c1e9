/*
 * Turns the left foot of a seated character about z and acts as the timer for both feet. While
 * idle it waits a random whole number of seconds. It then sets run_flag here and in
 * sit_rotate_feet_R and copies a newly picked pattern into both type_select fields. During a run
 * the angle moves 2 degrees a frame through that pattern's phases. The last phase resets the
 * angle, clears run_flag and picks the next wait.
 */
using UnityEngine;

public class sit_rotate_feet_L : MonoBehaviour {
	private int run_speed = 2;
	public static int rotate_val;
	private int rotate_flow;
	public static bool run_flag;
	private float time;
	private float next_run_time;
	public static int type_select;

	void Start () {
		rotate_val = 190;
		renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
		rotate_flow = 0;
		run_flag = false;
		time = 0.0f;
		// Integer Random.Range excludes its maximum, so the first wait is 2 to 5 seconds and
		// type_select is 0 or 1.
		next_run_time = Random.Range(2, 6);
		type_select = Random.Range(0, 2);
		sit_rotate_feet_R.type_select = type_select;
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
		} else {
			// The wait clock only advances while idle, and it restarts at zero when a run begins.
			time += Time.deltaTime;
			if(time >= next_run_time) {
				time = 0.0f;
				run_flag = true;
				sit_rotate_feet_R.run_flag = true;
				type_select = Random.Range(0, 2);
				sit_rotate_feet_R.type_select = type_select;
			}
		}
	}

	/// <summary>
	/// Swings between 190 and 220 twice, overshooting each limit by one step. It rises from 190 to
	/// 222 in 16 frames, then goes to 188, 222 and 188, so the cycle lasts 67 frames. That matches
	/// the right foot's type01.
	/// </summary>
	void type01() {
		switch (rotate_flow) {
			case 0:
				rotate_val += run_speed;
				renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
				if(rotate_val > 220) {
					rotate_flow ++;
				}
				break;
			case 1:
				rotate_val -= run_speed;
				renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
				if(rotate_val < 190) {
					rotate_flow ++;
				}
				break;
			case 2:
				rotate_val += run_speed;
				renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
				if(rotate_val > 220) {
					rotate_flow ++;
				}
				break;
			case 3:
				rotate_val -= run_speed;
				renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
				if(rotate_val < 190) {
					rotate_flow = 0;
					rotate_val = 190;
					run_flag = false;
					// The wait can be 0, which starts the next run on the following idle frame.
					next_run_time = Random.Range(0, 6);
				}
				break;
		}
	}

	/// <summary>
	/// There are five phases: up past 210, down below 170 twice, then back up past 190. The rest
	/// angle is set back to 190 after the 2-degree overshoot, as in type01, so every cycle takes
	/// as many frames as the right foot's.
	/// </summary>
	void type02() {
		switch (rotate_flow) {
		case 0:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 210) {
				rotate_flow ++;
			}
			break;
		case 1:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 170) {
				rotate_flow ++;
			}
			break;
		case 2:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 210) {
				rotate_flow ++;
			}
			break;
		case 3:
			rotate_val -= run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val < 170) {
				rotate_flow ++;
			}
			break;
		case 4:
			rotate_val += run_speed;
			renderer.transform.eulerAngles = new Vector3(0, 0, rotate_val);
			if(rotate_val > 190) {
				rotate_flow = 0;
				rotate_val = 190;
				run_flag = false;
				next_run_time = Random.Range(0, 6);
			}
			break;
		}
	}
}
