/*
 * Chooses the character for the outside demo from game_setting.select_type in Start, hides the
 * other character objects and puts the chosen one at (0, -233, 1000). The choice is kept in the
 * static mon so other scripts can reach it without a reference to this component.
 */
using UnityEngine;

public class Demo_outside_obj : MonoBehaviour {
	/// <summary>
	/// The null initializer runs once per program, not per scene, so a later Start with select_type
	/// outside 0..7 leaves the object from an earlier run in place.
	/// </summary>
	public static GameObject mon = null;
	// Use this for initialization
	void Start () 
	{
		// Only one of the character objects stays active; case 5 picks "06_mon", cases 6 and 7 pick
		// "07_mon" and "08_mon".
		switch( game_setting.select_type ) {
		// The case values 0..7 match the range the demo main scripts cycle select_type through.
		case 0:
			// GameObject.Find returns only active objects and null for a name it cannot find, so
			// each name here must exist and be active in the scene or the SetActive call on it
			// throws.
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

		// Applied after the switch whatever case ran, so every character stands at the same spot;
		// z 1000 is the same depth the other demo character scripts use.
		mon.transform.position = new Vector3( 0, -233, 1000 );
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
