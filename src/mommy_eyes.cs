/*
 * Plays a five-frame blink on this object's renderer after a gap of 4 to 6 seconds, using three
 * texture strips set in the inspector. flow 0 waits for next_time, and flows 1 to 3 each step one
 * strip at anim_speed. At frame 3 a flow picks a random strip with Random.Range(0,3) and jumps to
 * it, so the last two frames may come from another strip. Start shows the first frame of the
 * second strip and queues that strip for the first blink.
 */
using UnityEngine;

public class mommy_eyes : MonoBehaviour
{
	float time=0;
	int flow;
	public Texture2D[] photo_mommy_eye_type01;
	public Texture2D[] photo_mommy_eye_type02;
	public Texture2D[] photo_mommy_eye_type03;
	int next_time;
	/// <summary>
	/// Strip index from 0 to 2; a blinking flow equals this plus one.
	/// </summary>
	int random_type;
	int anim_cnt=0;
	float anim_speed=0.1f;
	// Use this for initialization
	void Start ()
	{
		next_time=Random.Range(4,7);
		GetComponent<Renderer>().material.mainTexture=photo_mommy_eye_type02[0];
		random_type=1;
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch(flow){
			case 0:
				time+=Time.deltaTime;
				if(time>=next_time){
					time=0;
					flow=random_type+1;
				}
				break;
			case 1: // 01
				time+=Time.deltaTime;
				if(time>=anim_speed){
					time=0;
					GetComponent<Renderer>().material.mainTexture=photo_mommy_eye_type01[anim_cnt];
					anim_cnt++;
					// anim_cnt stays at 3, so the chosen strip resumes at frame 3; if the same
					// strip is drawn, nothing visible changes.
					if(anim_cnt==3){
						random_type=Random.Range(0,3);
						flow=random_type+1;
					}else if(anim_cnt>4){
						anim_cnt=0;
						next_time=Random.Range(4,7);
						flow=0;
					}
				}
				break;
			case 2: // 02
				time+=Time.deltaTime;
				if(time>=anim_speed){
					time=0;
					GetComponent<Renderer>().material.mainTexture=photo_mommy_eye_type02[anim_cnt];
					anim_cnt++;
					if(anim_cnt==3){
						random_type=Random.Range(0,3);
						flow=random_type+1;
					}else if(anim_cnt>4){
						anim_cnt=0;
						next_time=Random.Range(4,7);
						flow=0;
					}
				}
				break;
			case 3: // 03
				time+=Time.deltaTime;
				if(time>=anim_speed){
					time=0;
					GetComponent<Renderer>().material.mainTexture=photo_mommy_eye_type03[anim_cnt];
					anim_cnt++;
					if(anim_cnt==3){
						random_type=Random.Range(0,3);
						flow=random_type+1;
					}else if(anim_cnt>4){
						anim_cnt=0;
						next_time=Random.Range(4,7);
						flow=0;
					}
				}
				break;
		}
	}
}
