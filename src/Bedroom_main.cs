/*
 * Drives the bedroom scene as a timed state machine. Each Update runs one case of flow,
 * alternating between action steps and wait steps. A wait step adds Time.deltaTime to time until
 * it reaches a threshold, then zeroes it and advances. Start enters at state 5, so states 0 to 4
 * run only if flow is set to them from elsewhere. States 2 and 12 park the machine at 99, which
 * has no case, after storing the state to resume in record_flow; Bedroom_run_head_yes copies
 * record_flow back into flow. State 22 starts a fade to the Livingroom scene and removes this
 * component.
 */
using UnityEngine;

public class Bedroom_main : MonoBehaviour
{
    /// <summary>
    /// Public static so other components can read or overwrite the current step. A value with no
    /// case, such as 99, leaves Update doing nothing.
    /// </summary>
    public static int flow = 0;
    public static int record_flow;

	/// <summary>
	/// Shared by every wait state. Each wait zeroes it when it advances, so the next wait starts
	/// counting from zero.
	/// </summary>
	float time;

    void Start()
    {
		Game.screen_now = "Bedroom";

		button_flow.flow = 1;

		game_setting.seltavik_dec = 15;

		flow = 5;
		record_flow = 0;
    }
    void Update()
    {
        switch (flow)
		{
		case 0:
			flow += 1;
			break;
		case 1:
			time += Time.deltaTime;
			if(time >= 1)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 2:
			gameObject.AddComponent("Bedroom_move_camera");
			gameObject.AddComponent("Bedroom_BB_move_right");

			record_flow = 3;
			flow = 99;
			break;
		case 3:
			time += Time.deltaTime;
			if(time >= 1.5f)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 4:
			game_setting.seltavik_dec = 15;
			gameObject.AddComponent("Seltavik_send_2times");
			Bedroom_obj.mon.AddComponent("Bedroom_BB_on_bed");
			flow += 1;
			break;
		case 5:
			time += Time.deltaTime;
			// Waits at least 5 seconds and then also until Mask_Box is active. Meanwhile time
			// keeps growing, so the step fires on the first frame where both conditions hold.
			if((time >= 5)&&Game.obj("on_off/Mask_Box").activeSelf)
			{
				game_setting.seltavik_dec = 15;
				gameObject.AddComponent("Seltavik_send_2times");

				time = 0;
				flow += 1;
			}
			break;
		case 6:
			Bedroom_init_window.flow = 1;
			flow += 1;
			break;
		case 7:
			time += Time.deltaTime;
			if(time >= 0.5f)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 8:
			Bedroom_init_quilt.flow = 1;
			flow += 1;
			break;
		case 9:
			time += Time.deltaTime;
			if(time >= 10)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 10:
			// Swaps in the closed-eye textures for select_type 0 to 2, and state 13 puts the open
			// ones back. Any other value leaves the materials unchanged, but the step still
			// advances.
			if(game_setting.select_type == 0)
				Game.obj("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/pink_close_eye");
			else if(game_setting.select_type == 1)
				Game.obj("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/blue_close_eye");
			else if(game_setting.select_type == 2)
			{
				Game.obj("mon/ears").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0714_sleep");
				Game.obj("mon/headusOBJexport").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0714_sleep");
			}

			flow += 1;
			break;
		case 11:
			time += Time.deltaTime;
			if(time >= 2)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 12:
			Game.obj("zzz").AddComponent("Bedroom_run_zzz");
			Game.obj("boolean").AddComponent("Bedroom_run_boolean");
			Bedroom_init_clock.flow = 1;


			// This is where the machine resumes once flow is copied back from record_flow; until
			// then it idles at 99.
			record_flow = 13;
			flow = 99;
			break;
		case 13:
			if(game_setting.select_type == 0)
				Game.obj("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/pink");
			else if(game_setting.select_type == 1)
				Game.obj("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/blue");
			else if(game_setting.select_type == 2)
			{
				Game.obj("mon/ears").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0629");
				Game.obj("mon/headusOBJexport").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0629");
			}
			eyes_status.status = 4;

			flow += 1;
			break;
		case 14:
			time += Time.deltaTime;
			if(time >= 2)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 15:
			Bedroom_init_quilt.flow = 2;
			flow += 1;
			break;
		case 16:
			time += Time.deltaTime;
			if(time >= 0.5f)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 17:
			Bedroom_init_window.flow = 2;
			flow += 1;
			break;
		case 18:
			time += Time.deltaTime;
			if(time >= 1.5f)
			{
				time = 0;
				flow += 1;
			}
			break;
		case 19:
			game_setting.seltavik_dec = 16;
			gameObject.AddComponent("Seltavik_send_2times");
			flow += 1;
			break;
		case 20:
			time += Time.deltaTime;
			if(time >= 2)
			{
				time = 0;
				// Jumps over state 21, which does nothing.
				flow = 22;
			}
			break;
		case 21:
			break;
		case 22:
			gameObject.AddComponent("FadeOut");
			FadeOut fadeout_scene = (FadeOut)GetComponent("FadeOut");
			fadeout_scene.setScreenNum(Game.get_scenes_id("Livingroom"));
			// Destroy takes effect at the end of the frame, so the flow = 99 below still runs and
			// parks the static value that other components see.
			Destroy(this);
			flow = 99;
			break;
		case 23:
			break;
		case 24:
			break;
		case 25:
			break;
		}
    }
}
