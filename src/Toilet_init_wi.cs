/*
 * Steps the sprite through WI1–WI5 every 0.2 s as the static flow directs. Toilet_main sets 1 to
 * play forward and 2 to play backward, and each run sets flow back to 0 on its own. Start resets
 * flow to 0 and shows WI1.
 */
using UnityEngine;

public class Toilet_init_wi : MonoBehaviour {

	public  static int flow = 0;

	private int cnt;
	
	private float time;
	
	private string[] pic_name;
	
	private tk2dSprite sprtie;
	
	void Start () 
	{
		pic_name = new string[ 5 ];
		
		pic_name[ 0 ] = "WI1";
		pic_name[ 1 ] = "WI2";
		pic_name[ 2 ] = "WI3";
		pic_name[ 3 ] = "WI4";
		pic_name[ 4 ] = "WI5";
		
		sprtie = v2d.GetSp( gameObject );
		
		flow = 0;
		
		cnt = 0;
		
		sprtie.SetSprite (pic_name [cnt]);
	}

	
	void Update () 
	{
		switch (flow) 
		{
			case 0:
				break;
			case 1:

				time+= Time.deltaTime;
				
				if(time > 0.2f){
					
					time = 0;
					
					sprtie.SetSprite (pic_name [cnt]);

					cnt++;
					
					// cnt passes 4 just after WI5 is shown, so it is held at 4, and the backward
					// run begins by showing WI5 again.
					if(cnt > 4){
					
						cnt = 4;
						
						flow = 0;											
					}
				}

			break;
		
		case 2:
				
				time+= Time.deltaTime;
				
				if(time > 0.2f){
					
					time = 0;
					
					sprtie.SetSprite (pic_name [cnt]);

					cnt--;

					if(cnt < 0){
					
						cnt = 0;
						
						flow = 0;											
					}
				}

				break;
			case 3:
				break;
			case 4:
				break;
			case 5:
				break;
		}
	}
}
