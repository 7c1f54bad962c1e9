/*
 * Runs the outside scene as a state machine on the static flow, advancing at most one step per
 * frame in Update. Other components also write flow; outside_go_out_home sets it to 6 when the
 * walk ends. Start sets 1. Steps 1 to 5 place mon at its start and add the walk component, then
 * wait at 99. Step 7 adds the play components. Steps 8 to 11 wait about a second and fade to the
 * Livingroom scene. Steps 20 to 25 time a window and then drop mon from the top.
 */
using UnityEngine;

public class outside_main : MonoBehaviour {
  public static int flow = 0;
  public static int next_flow = 0;
  private float time;

  /// <summary>
  /// Start position of mon for each select_type 0 to 7. Entries 3 to 7 equal the first node of the
  /// matching path in outside_go_out_home.
  /// </summary>
  private Vector3[] bb_position_from_home = {
    new Vector3(-124f, -51f, 1000f),
    new Vector3(-124f, -51f, 1000f),
    new Vector3(-124f, -51f, 1000f),
    new Vector3(134.4346f, 43.69776f, 1000f),
    new Vector3(-145.3599f, 55.86938f, 1000f),
    new Vector3(-145.3599f, 55.86938f, 1000f),
    new Vector3(136.7206f, 45.77944f, 1000f),
    new Vector3(-86.10906f, 57.07446f, 1000f)
  };

  void Start () {
		Game.screen_now = "outside_screen";
    button_flow.flow = (int)button_flow.BTN_FLOW_NAME.INIT;
    flow = 1;

   
		// Game.obj is called twice by the same name, so both calls must return the same object for
		// the component to land on the icon that was moved.
		Game.obj("tip icon").transform.localPosition = new Vector3(-235, 380, 80);
		Game.obj("tip icon").AddComponent("OutsideTipIconTouch");
  }

  void Update()
  {
    switch (flow) {
    case 1:
      flow++;
      break;

    case 2:
      outside_obj.mon.transform.position = bb_position_from_home[game_setting.select_type];
      // Step 3 jumps straight to 5, skipping 4, and step 5 parks at 99 until outside_go_out_home
      // sets flow to 6.
      flow++;
      break;
      
    case 3:
      flow = 5;
      break;
      
    case 5:	//媽咪設定進家門的路徑
      outside_obj.mon.AddComponent("outside_go_out_home");
      flow = 99;
      break;

    case 6:	//開始亂走
      flow ++;
      break;

    case 7:
      outside_obj.mon.AddComponent("outside_bb_random_move");
      outside_obj.mon.AddComponent("outside_touch_bb_move");
      this.gameObject.AddComponent("outside_touch");
      this.gameObject.AddComponent("outside_get_command");
      
      this.gameObject.AddComponent("outside_check_boring");
      flow = 99;
      break;
      
    case 8:
			// Step 8 waits 0.5 s and step 10 another 0.5 s, with step 9 in between. The fade is
			// therefore added about a second after flow is set to 8.
			time += Time.deltaTime;
      if (time >= 0.5f) {
        time = 0;
        flow ++;
      }
			break;

    case 9:
      flow = 10;
      break;

    case 10:
      time += Time.deltaTime;
      if (time >= 0.5f) {
        time = 0;
        flow++;
      }
      break;

    case 11:
			gameObject.AddComponent("FadeOut");
  		FadeOut fadeOut = (FadeOut) GetComponent("FadeOut");
  		fadeOut.setScreenNum(Game.get_scenes_id("Livingroom"));
			// Destroying this component stops Update, so flow stays at whatever value is set next.
			Destroy(this);
      flow = 99;
			break;

    case 20:
      Game.destroy_component (gameObject, "outside_get_command");
      gameObject.AddComponent("outside_check_trans_bb_success");
      time = 0f;
      flow++;
      break;
      
    case 21:
      // Clearing outside_check_boring.time each frame holds that timer at zero for the whole 10 s
      // window. After that, the success checker is removed and mon is dropped at step 23.
      outside_check_boring.time = 0f;
      time += Time.deltaTime;
      if (time >= 10f) //正常範圍內10秒
      {
        Game.destroy_component (gameObject, "outside_check_trans_bb_success");
        time = 0f;
        flow = 23;
      }
      break;
      
    case 22:
      // Step 22 resets the timer and goes to 25, which waits 20 s under the same boring-timer
      // reset before also going to 23.
      time = 0f;
      flow = 25;
      break;
      
    case 23:
      // Puts mon at (0, 650, 1000) and adds bb_rotate with a 180 degree angle. Step 24 then sets
      // the falling flag and turns off touch before idling at 99.
      outside_obj.mon.transform.position = new Vector3 (0f, 650f, 1000f);
      game_setting.bb_rotate_angel = 180f;
      outside_obj.mon.AddComponent("bb_rotate");
      flow = 24;
      break;
      
    case 24:
      outside_touch_bb_move.falling_flag = true;
      outside_touch_bb_move.enable_touch = false;
			flow = 99;
      break;
      
    case 25:
      outside_check_boring.time = 0f;
      time += Time.deltaTime;
      if (time >= 20f)
      {
        time = 0f;
        flow = 23;
      }
      break;

    case 99:
      break;
      
    case 100:
      break;
    }
  }
}
