/*
 * Moves a hint sprite between three fixed positions, pulsing it twice at each, in an endless loop
 * driven by the state number in flow. A pulse waits 0.3 s, grows the sprite to scale 60 at the
 * current position, waits 0.2 s and shrinks it back to 50. cnt counts pulses against touch_num and
 * sends flow on to the next position. Because flow is static, every instance shares it.
 */
using UnityEngine;

public class Mainmenu_tip_script : MonoBehaviour {
	
	private Vector3 v1;
	private Vector3 v2;
	private Vector3 v3;
	/// <summary>
	/// States 0/1 use v1, 4/5 use v2 and 6/7 use v3. With touch_num at 2, each position lasts 2 ×
	/// (0.3 + 0.2) = 1 s, so a full loop takes 3 s.
	/// </summary>
	public static int	flow;
	private float		time;
	private tk2dSprite	sprtie;
	private int			cnt;
	private int			touch_num;
		
	// Use this for initialization
	void Start () {
		v1 = new Vector3 (6f, -215f, 100f);
		v2 = new Vector3 (-171f, -188f, 100f);
		v3 = new Vector3 (178f, -188f, 100f);
		
		flow = 0;
		time = 0;
		
		sprtie = v2d.GetSp(this.gameObject);
		cnt = 0;
		touch_num = 2;
	}
	
	// Update is called once per frame
	void Update () {
		switch( flow){
			case 0:
				time += Time.deltaTime;
				if(time > 0.3f){
					time = 0;
					sprtie.scale = new Vector3(60,60,60);
					gameObject.transform.localPosition = v1;
					flow++;
				}
				break;
			
			case 1:
				time += Time.deltaTime;
				if(time > 0.2f){
					time = 0f;
					sprtie.scale = new Vector3(50,50,50);
					flow=0;
					
					cnt++;
					if (cnt >= touch_num){
						cnt = 0;
						flow = 4;
					}
				}
				break;
			
			case 4:
				time += Time.deltaTime;
				if(time > 0.3f){
					time = 0;
					sprtie.scale = new Vector3(60,60,60);
					gameObject.transform.localPosition = v2;
					flow++;
				}
				break;
			
			case 5:
				time += Time.deltaTime;
				if(time > 0.2f){
					time = 0f;
					sprtie.scale = new Vector3(50,50,50);
					flow=4;
					
					cnt++;
					if (cnt >= touch_num){
						cnt = 0;
						flow = 6;
					}
				}
				break;
			
			case 6:
				time += Time.deltaTime;
				if(time > 0.3f){
					time = 0;
					sprtie.scale = new Vector3(60,60,60);
					gameObject.transform.localPosition = v3;
					flow++;
				}
				break;
			
			case 7:
				time += Time.deltaTime;
				if(time > 0.2f){
					time = 0f;
					sprtie.scale = new Vector3(50,50,50);
					flow=6;
					
					cnt++;
					if (cnt >= touch_num){
						cnt = 0;
						flow = 0;
					}
				}
				break;
			
			// Reached only when 99 is written into flow from outside, since the loop itself moves
			// only among 0, 1 and 4–7.
			case 99:
				gameObject.transform.localPosition = new Vector3(-1000,0,0);
				flow ++;	
				Destroy(this);
				break;		
			}
	
	}
}
