/*
 * Plays a looping wing animation on the object it is attached to. Start fills a 15-frame texture
 * table once, choosing the image set from the static searching_find_bb.type, so that value must be
 * set before this component is added; searching_find_bb adds it only after type is fixed. Update
 * then picks a frame from the global clock every frame, so the animation keeps no state of its
 * own. Every copy with the same type shows the same frame at the same moment.
 */
using UnityEngine;

public class searching_BB_run_wing : MonoBehaviour {

	/// <summary>
	/// Frame table in play order, indexed 0 to 14 by Update's modulo. A pose is held by repeating
	/// the same path in several slots, not by timing.
	/// </summary>
	private Texture2D[] photo;

	/// <summary>
	/// Frames advanced per second of Time.time. With 15 frames, one full cycle of the table takes
	/// 15 / 5 = 3 seconds and each frame stays for 0.2 seconds.
	/// </summary>
	private int  wing_frame_speed = 5;// 5 per second

	// Use this for initialization
	void Start ()
    {
        // The length is fixed at 15 whichever case runs, because Update takes its modulo from
        // photo.Length.
        photo = new Texture2D[15];

        // Only odd type values load images. Even values hit an empty case, and any value outside 0
        // to 15 matches no case; either way every slot stays null, so Update then assigns a null
        // texture. The odd values match searching_main, which sets type to (dec - 50) * 2 + 1,
        // giving 1, 3, ... 15. Each odd value 2k + 1 picks the image set of folder k + 1, e.g. 5
        // gives "03 muse".
        switch (searching_find_bb.type)
        {
            case 0:
                break;
            case 1:
                // Frames 0 to 3 keep L1 and step R from 1 up to 3 and back to 2, so the following
                // L1R1 closes the motion.
                photo[0] = Game.get_sp("01 star/mommy/wing front L1R1");
                photo[1] = Game.get_sp("01 star/mommy/wing front L1R2");
                photo[2] = Game.get_sp("01 star/mommy/wing front L1R3");
                photo[3] = Game.get_sp("01 star/mommy/wing front L1R2");

                // This set differs from the others: it holds L1R1 for two frames here and again at
                // 9 and 10, so its L-only sweep runs at 6 to 8 and its combined sweep at 11 to 13,
                // one and two slots later than in the other sets.
                photo[4] = Game.get_sp("01 star/mommy/wing front L1R1");
                photo[5] = Game.get_sp("01 star/mommy/wing front L1R1");
                photo[6] = Game.get_sp("01 star/mommy/wing front L2R1");
                photo[7] = Game.get_sp("01 star/mommy/wing front L3R1");

                photo[8] = Game.get_sp("01 star/mommy/wing front L2R1");
                photo[9] = Game.get_sp("01 star/mommy/wing front L1R1");
                photo[10] = Game.get_sp("01 star/mommy/wing front L1R1");
                photo[11] = Game.get_sp("01 star/mommy/wing front L2R2");

                // Only one trailing rest frame follows here, against three in the other sets, so
                // every set still fills exactly 15 slots.
                photo[12] = Game.get_sp("01 star/mommy/wing front L3R3");
                photo[13] = Game.get_sp("01 star/mommy/wing front L2R2");
                photo[14] = Game.get_sp("01 star/mommy/wing front L1R1");
                break;
            case 2:
                break;
            case 3:
                // From here on every odd case uses the same 15-step pattern under its own folder:
                // R sweep at 0 to 3, rest at 4, L sweep at 5 to 7, rest at 8, both together at 9
                // to 11, then three rest frames at 12 to 14.
                photo[0] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("02 loves/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("02 loves/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("02 loves/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("02 loves/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("02 loves/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("02 loves/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("02 loves/mommy/WING/FRONT/L1R1");
                break;
            case 4:
                break;
            case 5:
                photo[0] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("03 muse/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("03 muse/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("03 muse/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("03 muse/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("03 muse/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("03 muse/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("03 muse/mommy/WING/FRONT/L1R1");
                break;
            case 6:
                break;
            case 7:
                photo[0] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("04 windy/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("04 windy/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("04 windy/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("04 windy/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("04 windy/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("04 windy/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("04 windy/mommy/WING/FRONT/L1R1");
                break;
            case 8:
                break;
            case 9:
                photo[0] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("05 springy/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("05 springy/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("05 springy/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("05 springy/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("05 springy/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("05 springy/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("05 springy/mommy/WING/FRONT/L1R1");
                break;
            case 10:
                break;
            case 11:
                photo[0] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("06 diamond/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("06 diamond/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("06 diamond/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("06 diamond/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("06 diamond/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("06 diamond/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("06 diamond/mommy/WING/FRONT/L1R1");
                break;
            case 12:
                break;
            case 13:
                photo[0] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("07 curls/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("07 curls/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("07 curls/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("07 curls/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("07 curls/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("07 curls/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("07 curls/mommy/WING/FRONT/L1R1");
                break;
            case 14:
                break;
            case 15:
                photo[0] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                photo[1] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R2");
                photo[2] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R3");
                photo[3] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R2");

                photo[4] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                photo[5] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L2R1");
                photo[6] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L3R1");
                photo[7] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L2R1");

                photo[8] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                photo[9] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L2R2");
                photo[10] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L3R3");
                photo[11] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L2R2");

                photo[12] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                photo[13] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                photo[14] = Game.get_sp("08 squiggy/mommy/WING/FRONT/L1R1");
                break;

        }


	}
	
	// Update is called once per frame
	void Update ()
    {
        int frame;

        // Time.time * 5 counts frames since the game started, and the float modulo wraps it into 0
        // to 14 before the cast truncates. Example: at Time.time = 4.3, 4.3 * 5 = 21.5, and 21.5 %
        // 15 = 6.5, giving frame 6. Because the clock is global and not reset in Start, the
        // animation begins at whatever frame the current time lands on, not at frame 0.
        frame = (int)(Time.time * wing_frame_speed % photo.Length); 
        // Writes to the material of this object's renderer, so the component must sit on an object
        // that has one, such as the "wing" child it is added to.
        renderer.material.mainTexture = photo[frame];
	}
}
