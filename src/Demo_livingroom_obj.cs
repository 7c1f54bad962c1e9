/*
 * Picks the character for the living-room demo from game_setting.select_type, hides the other
 * character objects, stores the chosen one in the static mon and places it at a fixed spot, all
 * once in Start. mon and mouth_status are static, so other scripts read them without a reference
 * to this component, and their values survive scene loads until this Start runs again.
 */
using UnityEngine;

public class Demo_livingroom_obj : MonoBehaviour {
	/// <summary>
	/// Here it is set only by the switch; if select_type is outside 0..7 no case runs and mon keeps
	/// whatever object an earlier Start stored, which the positioning step then moves.
	/// </summary>
	public static GameObject mon;
	public static int mouth_status = 1;

	// Use this for initialization
	void Start () 
	{
		// Reset on every Start because a static field keeps its value from earlier runs of the
		// scene.
		mouth_status = 1;
		
		// Each case keeps one character active and hides the others; select_type 5 maps to "06_mon",
		// 6 to "07_mon" and 7 to "08_mon".
		switch( game_setting.select_type ) {
		case 0:
			// The chosen object is found before any other is hidden; GameObject.Find returns only
			// active objects and null for a name it cannot find, so a missing name makes the
			// following SetActive call throw.
			mon = GameObject.Find( "01_mon" );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 1:
			mon = GameObject.Find( "02_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 2:
			mon = GameObject.Find( "03_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 3:
			mon = GameObject.Find( "04_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 4:
			mon = GameObject.Find( "05_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 5:
			mon = GameObject.Find( "06_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 6:
			mon = GameObject.Find( "07_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "08_mon" ).SetActive( false );
			break;
		case 7:
			mon = GameObject.Find( "08_mon" );
			GameObject.Find( "01_mon" ).SetActive( false );
			GameObject.Find( "02_mon" ).SetActive( false );
			GameObject.Find( "03_mon" ).SetActive( false );
			GameObject.Find( "04_mon" ).SetActive( false );
			GameObject.Find( "05_mon" ).SetActive( false );
			GameObject.Find( "07_mon" ).SetActive( false );
			break;
		}
		// Applied after the switch whatever case ran; x 374 sits near the 382 at which the scroll
		// camera scripts stop.
		mon.transform.position = new Vector3( 374, -78, 1000 );
	}

	void Update () 
	{
	}
}
