/*
 * Runs an opening scene as a per-frame state machine keyed on flow. The object walks left at speed
 * units per second past x = -450, turns round, and walks back to x = 0. It then turns 90 degrees
 * and adds a component to the main camera. After a 0.6 second pause, and once its own clip ends,
 * it moves aside to x = 450, places "mondance" at x = 0 and plays that object's clip. When that
 * clip stops it adds another camera component and rests in flow 5.
 */
using UnityEngine;

public class Opening_mommy_run : MonoBehaviour {

	public const string ANIM_NAME0 = "walk";
	public const string ANIM_NAME1 = "walk+head_yes";
	public const string ANIM_NAME2 = "walk+head_no";
	public const string ANIM_NAME3 = "head_yes";
	public const string ANIM_NAME4 = "head_no";

	private int flow = 0;
	private GameObject dancer;
	private float time;
	private int anim_type;
	private float speed = 200;

	// Use this for initialization
	void Start () {
		dancer = GameObject.Find("mondance");
		animation.wrapMode = WrapMode.Default;
		animation.Play(ANIM_NAME1);
		anim_type = 1;
	}
	
	/// <summary>
	/// Starts a clip only when none is playing, chosen by anim_type; resetting anim_type to 1
	/// afterwards makes any other choice last a single playback.
	/// </summary>
	private void play_anim(){
		if(animation.isPlaying == false){
			switch(anim_type){
			case 0:
				animation.Play(ANIM_NAME0);
				break;
			case 1:
				animation.Play(ANIM_NAME1);
				break;
			case 2:
				animation.Play(ANIM_NAME2);
				break;
			}
			anim_type = 1;
		}
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			play_anim();
			// At speed 200 and 60 fps this is about 3.3 units a frame, so the 450-unit leg takes
			// about 2.25 seconds.
			transform.position = new Vector3(transform.position.x - (speed * Time.deltaTime), 
			                                 transform.position.y, 
			                                 transform.position.z);
			if(transform.position.x < -450){
				transform.Rotate(0, -180, 0);
				flow ++;
			}
			break;
		case 1:
			play_anim();
			transform.position = new Vector3(transform.position.x + (speed * Time.deltaTime), 
			                                 transform.position.y, 
			                                 transform.position.z);
			if(transform.position.x > 0){
				transform.position = new Vector3(0, transform.position.y, transform.position.z);
				transform.Rotate(0, 90, 0);
				flow ++;
				GameObject.Find("Main Camera").AddComponent("Opening_mommy_light");
			}
			break;
		case 2:
			time += Time.deltaTime;
			if(time >= 0.6f){
				time = 0;
				flow ++;
			}
			break;
		case 3:
			if(animation.isPlaying == false){
				transform.position = new Vector3(450, transform.position.y, transform.position.z);
				dancer.transform.position = new Vector3(0, transform.position.y, transform.position.z);
				dancer.animation.Play("Take 001");
				flow ++;
			}
			break;
		case 4:
			if(dancer.animation.isPlaying == false){
				GameObject.Find("Main Camera").gameObject.AddComponent("OpeningAnimation_end");
				flow = 5;
			}
			break;
		case 5:
			break;
		case 6:
			break;
		}
	}
}
