/*
 * Waits two seconds, then sets Livingroom_main.flow to record_flow and removes itself.
 */
using UnityEngine;

public class Livingroom_wait_2s : MonoBehaviour {

	float	time;
	int		flow;

	void Awake () {

	}

	// Use this for initialization
	void Start () {
		time	= 0.0f;
		flow	= 0;
	}

	// Update is called once per frame
	void Update () {
		switch( flow ){

		case( 0 ):
			time += Time.deltaTime;
			if( time >= 2.0f )
			{
				time = 0;
				// Jumping to 99 runs the hand-back on the next frame. Cases 2–6 are empty.
				flow = 99;
			}
			break;

		case( 2 ):
			break;
		
		case( 3 ):
			break;
		
		case( 4 ):
			break;
		
		case( 5 ):
			break;
		
		case( 6 ):
			break;
		
		case( 99 ):
			Livingroom_main.flow	= Livingroom_main.record_flow;
			Destroy( this );
			flow++;
			break;

		};
	}
}
