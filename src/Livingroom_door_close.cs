/*
 * Plays a five-frame door-closing animation on the scene object named "door", then returns control
 * to Livingroom_main. Awake picks the frame set for game_setting.select_type and stores it in
 * reverse order, from D5 down to D1, so the door ends on the same D1 frame that
 * Livingroom_init_door shows at scene start. Update then swaps in one frame every 0.15 s and holds
 * for 0.5 s. After that it copies Livingroom_main.record_flow into Livingroom_main.flow, so
 * whatever step the main script stored there runs next, and removes itself.
 */
using UnityEngine;

public class Livingroom_door_close : MonoBehaviour {

    GameObject	door;
    Texture2D[]	photo;
    float		time;
    int			cnt;
	int			flow;

    #region init
    void Awake()
    {
        door = GameObject.Find( "door" );
        // Five slots, one per frame. When select_type is outside 0–7, no case matches and every
        // slot stays null, so Update would assign null textures to the door.
        photo = new Texture2D[5];

        switch (game_setting.select_type)
        {
        case (0):
                photo[0] = Game.get_sp("Living room/1D5");
                photo[1] = Game.get_sp("Living room/1D4");
                photo[2] = Game.get_sp("Living room/1D3");
                photo[3] = Game.get_sp("Living room/1D2");
                photo[4] = Game.get_sp("Living room/1D1");
                break;

        case (1):
                photo[0] = Game.get_sp("Living room/2D5");
                photo[1] = Game.get_sp("Living room/2D4");
                photo[2] = Game.get_sp("Living room/2D3");
                photo[3] = Game.get_sp("Living room/2D2");
                photo[4] = Game.get_sp("Living room/2D1");
                break;

        case (2):
                photo[0] = Game.get_sp("Living room/3D5");
                photo[1] = Game.get_sp("Living room/3D4");
                photo[2] = Game.get_sp("Living room/3D3");
                photo[3] = Game.get_sp("Living room/3D2");
                photo[4] = Game.get_sp("Living room/3D1");
                break;

		case (3):
				photo[0] = Game.get_sp("Living room/4D5");
				photo[1] = Game.get_sp("Living room/4D4");
				photo[2] = Game.get_sp("Living room/4D3");
				photo[3] = Game.get_sp("Living room/4D2");
				photo[4] = Game.get_sp("Living room/4D1");
				break;

		case (4):
				photo[0] = Game.get_sp("Living room/5D5");
				photo[1] = Game.get_sp("Living room/5D4");
				photo[2] = Game.get_sp("Living room/5D3");
				photo[3] = Game.get_sp("Living room/5D2");
				photo[4] = Game.get_sp("Living room/5D1");
				break;

		case (5):
				photo[0] = Game.get_sp("Living room/6D5");
				photo[1] = Game.get_sp("Living room/6D4");
				photo[2] = Game.get_sp("Living room/6D3");
				photo[3] = Game.get_sp("Living room/6D2");
				photo[4] = Game.get_sp("Living room/6D1");
				break;

		case (6):
				photo[0] = Game.get_sp("Living room/7D5");
				photo[1] = Game.get_sp("Living room/7D4");
				photo[2] = Game.get_sp("Living room/7D3");
				photo[3] = Game.get_sp("Living room/7D2");
				photo[4] = Game.get_sp("Living room/7D1");
				break;

		case (7):
				photo[0] = Game.get_sp("Living room/8D5");
				photo[1] = Game.get_sp("Living room/8D4");
				photo[2] = Game.get_sp("Living room/8D3");
				photo[3] = Game.get_sp("Living room/8D2");
				photo[4] = Game.get_sp("Living room/8D1");
				break;
                
        };
    }
    #endregion
    
        // Use this for initialization
	void Start () {
		time = 0.0f;
		cnt = 0;
		flow = 0;
	}

	// Update is called once per frame
	void Update () {
        // Stage 0 steps through the frames, stage 1 holds on the last one, and stage 2 hands
        // control back. Stages 3–6 do nothing and only keep the switch idle while the deferred
        // Destroy completes.
        switch (flow)
        {
            case (0):
                time += Time.deltaTime;
                // The timer is set back to 0 instead of reduced by 0.15, so any overshoot is
                // dropped. Frames appear at roughly 0.15, 0.30, 0.45, 0.60 and 0.75 s.
                if (time >= 0.15f)
                {
                    time = 0.0f;
                    door.renderer.material.mainTexture = photo[cnt];
                    cnt++;
                    // After the fifth frame (photo[4]), cnt is 5. That moves the script to the
                    // hold stage, and cnt is reset so it never indexes past the array.
                    if (cnt > 4)
                    {
                        flow++;
                        cnt = 0;
                    }
                }
                break;

            case (1):
                time += Time.deltaTime;
                if (time >= 0.5f)
                {
                    time = 0.0f;
                    flow++;
                }
                break;

            case (2):
                Livingroom_main.flow = Livingroom_main.record_flow;

                // Destroy only takes effect after this frame. The flow++ moves to an empty case,
                // so the hand-back cannot run a second time.
                Destroy(this);
                flow++;
                break;


            case (3):
                break;

            case (4):
                break;

            case (5):
                break;

            case (6):
                break;
                
        };
	}
}
