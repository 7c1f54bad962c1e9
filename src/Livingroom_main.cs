/*
 * Drives the living-room scene through a step number held in the static flow. It adds helper
 * components and parks at 99 while they run. Each helper restores flow from record_flow when it
 * finishes, so record_flow chooses which step resumes.
 */
using UnityEngine;

public class Livingroom_main : MonoBehaviour {

	public static int	flow;
	public static int	record_flow;


	void Awake () {
	
	}

	// Use this for initialization
	void Start () {
		flow		= 0;
		record_flow	= 0;
		Game.screen_now = "Livingroom";

		// The zero assignments above are replaced at once. Step 5 starts the sequence on the first
		// Update.
		flow		= 5;

	}

	// Update is called once per frame
	void Update () {

		switch( flow ){

		case( 5 ):

			gameObject.AddComponent( "Livingroom_check_boring" );
            button_flow.flow = 1;
			// When the added component hands back, steps 6 and then 7 follow, which leads to 98
			// and the exit.
			record_flow = 6;
			flow		= 99;
			break;
			
		case( 6 ):
			flow++;
			break;
		
		//나가라는 명령어
		case( 7 ):
			flow = 98;
			break;

		//boring check에서 대기 명령
		case( 8 ):
			gameObject.AddComponent( "Livingroom_wait_2s" );
			// The wait component copies record_flow back, so execution resumes one step after the
			// stored value.
			record_flow++;
			flow		= 99;
			break;
		
		//문을 여는 명령어
		case( 9 ):
			gameObject.AddComponent( "Livingroom_door_open" );
			// After the door opens, step 98 runs the fade-out exit.
			record_flow = 98;
			flow		= 99;
			break;
		
		case( 10 ):
			break;
		
		case( 11 ):
			break;


		case( 98 ):
			run_exit();
			flow = 99;
			break;

		case( 99 ):
			break;
			
		};
	}


	/// <summary>
	/// Adds a FadeOut, looks it up again by name, and points it at the "outside_screen" scene id.
	/// </summary>
	void run_exit()
	{
		gameObject.AddComponent("FadeOut" );
		FadeOut fade_out = (FadeOut) GetComponent("FadeOut" );
		fade_out.setScreenNum( Game.get_scenes_id("outside_screen") );	
	}

}
