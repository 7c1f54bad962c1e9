/*
 * Plays the eating of the served dish and scores it. It shows the dish's three later frames on the
 * centre slot 1.5 s apart and waits 1.5 s more. It then plays a happy or sad reaction based on
 * Restaurant_obj.bb_happy, updates the hearts, and sends Restaurant_main either to its ending step
 * 12 or back to step 8 for another round.
 */
using UnityEngine;

public class Restaurant_run_eating : MonoBehaviour {
	
	private int flow;
	/// <summary>
	/// Frame slot within the dish's four names. It starts at 1 because slot 0 is already on screen.
	/// </summary>
	private int n=1;
	private string filename = "";
	
	private int photo_num;
	
	private float time;
	
	GameObject select02;
	
	// Use this for initialization
	void Start () {
		select02=Game.obj("food_select_02");
		
		photo_num=Restaurant_obj.get_food_num(Restaurant_obj.select_food_type,Restaurant_obj.select_food_num);
		
		Bear.play(6,true);
	}
	
	// Update is called once per frame
	void Update () {
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			if(time>=1.5f){
				time=0;
				
				// Example: dish 21 shows entries 85, 86 and 87 at 1.5, 3 and 4.5 s.
				filename=Restaurant_obj.food_name[photo_num*4+n];
				v2d.ChangeSp(select02,filename);
				n++;
				if(n>=4){
					flow++;
				}
			}
			break;
		case 1:
			time+=Time.deltaTime;
			if(time>=1.5f){
				time=0;
				
				flow++;
			}
			break;
		case 2:
			Game.obj_off("food_in_baloon");
			if(Restaurant_obj.bb_happy){
				Bear.play(3,false);
				
				
				Restaurant_heart_flow.heart_num ++;
				// Heart counts 1 to 5 start Restaurant_heart_flow steps 2 to 6.
				switch(Restaurant_heart_flow.heart_num){
				case 0:
					break;
				case 1:
					Restaurant_heart_flow.flow=2;
					break;
				case 2:
					Restaurant_heart_flow.flow=3;
					break;
				case 3:
					Restaurant_heart_flow.flow=4;
					break;
				case 4:
					Restaurant_heart_flow.flow=5;
					break;
				case 5:
					Restaurant_heart_flow.flow=6;
					break;
				}
			}else{
								Bear.play(4,false);
				Bear.ChangeSprite(1);
				// Restaurant_main restores sprite 0 after one second.
				Restaurant_main.close_eye_flag=true;
				
			}
			// Only a happy meal adds a heart, and the third heart ends the game. Otherwise the
			// desk is cleared and step 8 starts a new round.
			if(Restaurant_heart_flow.heart_num==3){
				Restaurant_heart_flow.flow=10;
				Restaurant_main.flow=12;
			}else{
				Game.obj_off("food none");
				
				Game.obj_off("food_select_01");
				Game.obj_off("food_select_02");
				Game.obj_off("food_select_03");
				Restaurant_main.flow=8;
			}
			Destroy(this);
			flow=99;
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
