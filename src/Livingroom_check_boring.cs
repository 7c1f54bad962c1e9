using UnityEngine;

/// <summary>
/// After 15 to 29 idle seconds, sends command 24 unless a send is already running.
/// </summary>
public class Livingroom_check_boring : MonoBehaviour {

	/// <summary>
	/// Static so touch handling elsewhere can reset the idle timer.
	/// </summary>
	public static float time = 0;
	float next_time;
	// Use this for initialization
	void Start () 
	{
		next_time = Random.Range( 15, 30 );
	}
	
	// Update is called once per frame
	void Update () 
	{
		time += Time.deltaTime;
		if( time >= next_time ) {
			time = 0;
			next_time = Random.Range( 15, 30 );
			// Skips this round rather than starting a second send over one already running.
			if( Seltavik_send_2times.sending == false ) {
				game_setting.seltavik_dec = 24;
				this.gameObject.AddComponent( "Seltavik_send_2times" );
			}
		}	
	}
}
