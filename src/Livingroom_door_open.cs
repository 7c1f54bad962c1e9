/*
 * Plays the five-frame door-opening animation on the "door" object and then hands control back to
 * Livingroom_main. Frames are loaded in ascending order from D1 to D5, the reverse of the closing
 * animation, for whichever of the eight select_type values is set. Update shows one frame every
 * 0.15 s and waits 0.5 s on the last one. It then sets Livingroom_main.flow to record_flow and
 * removes itself. Livingroom_main sets record_flow to 98 when it adds this component, so the scene
 * exit starts right after the door opens.
 */
using UnityEngine;

public class Livingroom_door_open : MonoBehaviour {


    GameObject	door;
    Texture2D[]	photo;
    float		time;
    int			cnt;
	int			flow;

    #region init
    void Awake()
    {
        door = GameObject.Find( "door" );
        // For select_type values other than 0–7 the array stays all null, and the animation would
        // clear the door texture.
        photo = new Texture2D[5];

        switch (game_setting.select_type)
        {
        case (0):
                photo[0] = Game.get_sp("Living room/1D1");
                photo[1] = Game.get_sp("Living room/1D2");
                photo[2] = Game.get_sp("Living room/1D3");
                photo[3] = Game.get_sp("Living room/1D4");
                photo[4] = Game.get_sp("Living room/1D5");
                break;

        case (1):
                photo[0] = Game.get_sp("Living room/2D1");
                photo[1] = Game.get_sp("Living room/2D2");
                photo[2] = Game.get_sp("Living room/2D3");
                photo[3] = Game.get_sp("Living room/2D4");
                photo[4] = Game.get_sp("Living room/2D5");
                break;

        case (2):
				photo[0] = Game.get_sp("Living room/3D1");
				photo[1] = Game.get_sp("Living room/3D2");
				photo[2] = Game.get_sp("Living room/3D3");
				photo[3] = Game.get_sp("Living room/3D4");
				photo[4] = Game.get_sp("Living room/3D5");
				break;

		case (3):
				photo[0] = Game.get_sp("Living room/4D1");
				photo[1] = Game.get_sp("Living room/4D2");
				photo[2] = Game.get_sp("Living room/4D3");
				photo[3] = Game.get_sp("Living room/4D4");
				photo[4] = Game.get_sp("Living room/4D5");
				break;

		case (4):
				photo[0] = Game.get_sp("Living room/5D1");
				photo[1] = Game.get_sp("Living room/5D2");
				photo[2] = Game.get_sp("Living room/5D3");
				photo[3] = Game.get_sp("Living room/5D4");
				photo[4] = Game.get_sp("Living room/5D5");
				break;

		case (5):
				photo[0] = Game.get_sp("Living room/6D1");
				photo[1] = Game.get_sp("Living room/6D2");
				photo[2] = Game.get_sp("Living room/6D3");
				photo[3] = Game.get_sp("Living room/6D4");
				photo[4] = Game.get_sp("Living room/6D5");
				break;

		case (6):
				photo[0] = Game.get_sp("Living room/7D1");
				photo[1] = Game.get_sp("Living room/7D2");
				photo[2] = Game.get_sp("Living room/7D3");
				photo[3] = Game.get_sp("Living room/7D4");
				photo[4] = Game.get_sp("Living room/7D5");
				break;

		case (7):
				photo[0] = Game.get_sp("Living room/8D1");
				photo[1] = Game.get_sp("Living room/8D2");
				photo[2] = Game.get_sp("Living room/8D3");
				photo[3] = Game.get_sp("Living room/8D4");
				photo[4] = Game.get_sp("Living room/8D5");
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
        // Stages run in order: 0 animates, 1 pauses, and 2 restores Livingroom_main.flow. Cases
        // 3–6 are empty resting states.
        switch (flow)
        {
            case (0):
                time += Time.deltaTime;
                if (time >= 0.15f)
                {
                    time = 0.0f;
                    // The first image shown is D1, which the door already has from
                    // Livingroom_init_door. The visible motion therefore starts with D2 at about
                    // 0.30 s.
                    door.renderer.material.mainTexture = photo[cnt];
                    cnt++;
                    // cnt reaches 5 only after photo[4] is shown, so indices stay within 0–4.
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
                // Livingroom_main stays parked at 99 until this assignment resumes it.
                Livingroom_main.flow = Livingroom_main.record_flow;

                Destroy(this);
                // This stops stage 2 from repeating during the frame before the deferred Destroy
                // removes the component.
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
