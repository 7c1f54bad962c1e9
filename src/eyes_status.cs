/*
 * Animates the eye texture on this object's renderer: a five-frame blink after a random gap of 4
 * to 6 seconds, a change among three eye looks, and a smile and a wink, all requested through the
 * shared static status. Start loads seven textures for the selected type with init_photo, then
 * change_photo copies the five frames of the current look into used_photo. Update runs a state
 * machine in flow: state 0 waits and watches status, state 1 plays a blink and swaps the look at
 * its closed frame, state 2 plays the smile and state 3 the wink. init_photo must run before
 * change_photo, which only copies references out of photo.
 */
using UnityEngine;

public class eyes_status : MonoBehaviour
{
	/// <summary>
	/// Current state of the Update machine: 0 waiting, 1 blink, 2 smile, 3 wink.
	/// </summary>
	int flow=0;
	/// <summary>
	/// Requested look: 0 to 2 pick a strip in change_photo, 3 starts the smile and 4 the wink.
	/// Being static, one value is shared by every instance, and state 0 reads it each frame.
	/// </summary>
	public static int status=0;
	/// <summary>
	/// Look whose frames are loaded in used_photo; state 0 compares it with status to spot a new
	/// request.
	/// </summary>
	int now_status=0;
	/// <summary>
	/// Seconds since the last frame step or since the wait began, reset at each step.
	/// </summary>
	float time=0;
	/// <summary>
	/// Seconds between blinks, drawn with the int overload of Random.Range(4,7), which returns 4, 5
	/// or 6.
	/// </summary>
	public static int next_time=0;
	/// <summary>
	/// Seven textures for the selected type: slot 0 is the closed frame that every look shares, and
	/// slots 1-2, 3-4 and 5-6 supply the other frames of looks 0, 1 and 2.
	/// </summary>
	Texture2D[] photo;
	/// <summary>
	/// Five frames of the current look, mirrored around the closed frame at index 2.
	/// </summary>
	Texture2D[] used_photo;
	int anim_cnt=0;
	/// <summary>
	/// Seconds per blink frame, so a five-frame blink lasts about 0.5 seconds.
	/// </summary>
	float anim_speed=0.1f;

	// Use this for initialization
	void Start ()
	{
		// photo must exist before init_photo fills it, and used_photo before change_photo writes
		// to it.
		photo=new Texture2D[7];
		init_photo();
		used_photo=new Texture2D[5];
		flow=0;
		status=0;
		// status was just set to 0, so this loads look 0, and now_status is set to match so that
		// state 0 sees no pending request.
		change_photo();
		now_status=0;
		next_time=Random.Range(4,7);
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch(flow){
			case 0:
				// A new request cuts the wait short: looks 0 to 2 start a blink so the strip
				// changes behind closed eyes, while 3 and 4 go straight to their own states.
				if(status!=now_status){
					flow=1;
					time=0;
					if(status==3){ // 笑
						anim_cnt=0;
						flow=2;
					}
					if(status==4){ // ウインク
						// The wink starts at the closed frame, so only its opening half plays.
						anim_cnt=2;
						flow=3;
					}
				}
				// The timer still advances on the frame a request is seen; the new flow takes
				// effect on the next Update.
				time+=Time.deltaTime;
				// When the gap runs out a blink starts, unless now_status is 3 or 4; then the held
				// frame stays and only the timer restarts.
				if(time>=next_time){
					time=0;
					flow=1;
					if(now_status==3){ // 笑
						flow=0;
					}
					if(now_status==4){ // ウインク
						flow=0;
					}
				}
				break;
			case 1: // 瞬き
				time+=Time.deltaTime;
				// Example: at 60 frames per second each frame adds about 0.0167, so the texture
				// steps roughly every sixth frame.
				if(time>=anim_speed){
					time=0;
					GetComponent<Renderer>().material.mainTexture=used_photo[anim_cnt];
					anim_cnt++;
					// The closed frame (index 2) is now on screen. Swapping strips here means
					// frames 3 and 4 already open into the new look. A smile or wink waits for the
					// blink to end and then starts from case 0.
					if(anim_cnt==3){
						if(status!=now_status&&status<3){
							now_status=status;
							change_photo();
						}
					}else if(anim_cnt>4){
						anim_cnt=0;
						next_time=Random.Range(4,7);
						flow=0;
					}
				}
				break;
			// Smile: shows frames 0, 1 and 2 of the current strip at 0.3 second steps, ending on
			// the closed frame and leaving it on screen.
			case 2:
				time+=Time.deltaTime;
				if(time>=0.3f){
					time=0;
					GetComponent<Renderer>().material.mainTexture=used_photo[anim_cnt];
					anim_cnt++;
					if(anim_cnt>2){
						// With now_status set to 3, state 0 sees no pending change and does not
						// blink until status changes again.
						anim_cnt=2;
						flow=0;
						now_status=status;
					}
				}
				break;
			// Wink: on its first step status and now_status go back to 0 and look 0 is reloaded,
			// so the frames at indices 2, 3 and 4, shown 0.3 seconds apart, come from look 0.
			case 3:
				time+=Time.deltaTime;
				if(time>=0.3f){
					if(anim_cnt==2){
						// Clearing status also ends the wink request, so state 0 does not start it
						// again.
						status=0;
						now_status=0;
						change_photo();
					}
					time=0;
					GetComponent<Renderer>().material.mainTexture=used_photo[anim_cnt];
					anim_cnt++;
					// After index 4 the same reset follows as at the end of a blink.
					if(anim_cnt>4){
						anim_cnt=0;
						next_time=Random.Range(4,7);
						flow=0;
					}
				}
				break;
			case 4:
				break;
		}
	}
	/// <summary>
	/// Fills used_photo for status 0, 1 or 2; any other value leaves the previous strip in place.
	/// Example: look 1 gives photo 4, 3, 0, 3, 4.
	/// </summary>
	void change_photo(){
		if(status==0){ // 通常
			used_photo[0]=photo[2];
			used_photo[1]=photo[1];
			used_photo[2]=photo[0];
			used_photo[3]=photo[1];
			used_photo[4]=photo[2];
		}
		if(status==1){ // かかし
			used_photo[0]=photo[4];
			used_photo[1]=photo[3];
			used_photo[2]=photo[0];
			used_photo[3]=photo[3];
			used_photo[4]=photo[4];
		}
		if(status==2){ // 目を細める
			used_photo[0]=photo[6];
			used_photo[1]=photo[5];
			used_photo[2]=photo[0];
			used_photo[3]=photo[5];
			used_photo[4]=photo[6];
		}
	}
	/// <summary>
	/// Picks the texture set by game_setting.select_type from 0 to 7, filling all seven slots in
	/// the same order for every type; any other value leaves every slot null.
	/// </summary>
	void init_photo(){
		switch(game_setting.select_type){
			case 0: // 1☆
				photo[0]=Game.get_sp("01 star/mommy_3d/eyeball-mon-close");
				photo[1]=Game.get_sp("01 star/mommy_3d/eyeball-mon-closeopen");
				photo[2]=Game.get_sp("01 star/mommy_3d/eyeball-mon-open");
				photo[3]=Game.get_sp("01 star/mommy_3d/eyeball-mon-smilecloseopen");
				photo[4]=Game.get_sp("01 star/mommy_3d/eyeball-mon-smileopen");
				photo[5]=Game.get_sp("01 star/mommy_3d/eyeball-mon-winkcloseopen");
				photo[6]=Game.get_sp("01 star/mommy_3d/eyeball-mon-winkopen");
				break;
			case 1: // ラブ
				photo[0]=Game.get_sp("02 loves/mommy_3d/eyeball-love-close");
				photo[1]=Game.get_sp("02 loves/mommy_3d/eyeball-love-closeopen");
				photo[2]=Game.get_sp("02 loves/mommy_3d/eyeball-love-open");
				photo[3]=Game.get_sp("02 loves/mommy_3d/eyeball-love-smilecloseopen");
				photo[4]=Game.get_sp("02 loves/mommy_3d/eyeball-love-smileopen");
				photo[5]=Game.get_sp("02 loves/mommy_3d/eyeball-love-winkcloseopen");
				photo[6]=Game.get_sp("02 loves/mommy_3d/eyeball-love-winkopen");
				break;
			case 2: // ミューズ
				photo[0]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-close");
				photo[1]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-closeoopen");
				photo[2]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-open");
				photo[3]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-smilecloseopen");
				photo[4]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-smileopen");
				photo[5]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-winkcloseopen");
				photo[6]=Game.get_sp("03 muse/mommy_3d/eyeball-muse-winkopen");
				break;
			case 3: // ウインディ
				photo[0]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-close");
				photo[1]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-closeopen");
				photo[2]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-open");
				photo[3]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-smilecloseopen");
				photo[4]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-smileopen");
				photo[5]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-winkcloseopen");
				photo[6]=Game.get_sp("04 windy/mommy_3d/eyeball-windy-winkopen");
				break;
			case 4: // スプリング
				photo[0]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-close");
				photo[1]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-closeopen");
				photo[2]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-open");
				photo[3]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-smilecloseopen");
				photo[4]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-smileopen");
				photo[5]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-winkcloseopen");
				photo[6]=Game.get_sp("05 springy/mommy_3d/eyeball-springy-winkopen");
				break;
			case 5: // ダイヤ
				photo[0]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-close");
				photo[1]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-clsoeopen");
				photo[2]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-open");
				photo[3]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-smilecloseopen");
				photo[4]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-smileopen");
				photo[5]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-winkcloseopen");
				photo[6]=Game.get_sp("06 diamond/mommy_3d/eyeball-damond-winkopen");
				break;
			case 6: // カーリー
				photo[0]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-close");
				photo[1]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-closeopen");
				photo[2]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-open");
				photo[3]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-smilecloseopen");
				photo[4]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-smileopen");
				photo[5]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-winkcloseopen");
				photo[6]=Game.get_sp("07 curls/mommy_3d/eyeball-curls-winkopen");
				break;
			case 7: // スキッピー
				photo[0]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-close");
				photo[1]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-closeopen");
				photo[2]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-open");
				photo[3]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-smilecloseopen");
				photo[4]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-smileopen");
				photo[5]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-winkcloseopen");
				photo[6]=Game.get_sp("08 squiggy/mommy_3d/eyeball-squiggy-winkopen");
				break;
		}
	}
}
