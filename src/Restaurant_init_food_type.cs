/*
 * Opens each round by picking the target dish and showing it in a speech balloon. Start writes the
 * pick to Restaurant_obj.food_type and food_select. Update then shows the balloons, runs a
 * three-second shuffle of random dish images, and settles on the target image before resuming
 * Restaurant_main and removing itself.
 */
using UnityEngine;


public class Restaurant_init_food_type : MonoBehaviour {

	
	private int flow;
	private float time;
	float run_baloon_speed=0.25f;
	private string file_name = "";
	GameObject baloon01_obj,baloon02_obj,baloon03_obj;
	private float random_time;
	
	// Use this for initialization
	void Start () {
		baloon01_obj=Game.obj("baloon1");
		baloon02_obj=Game.obj("baloon2");
		baloon03_obj=Game.obj("baloon3");
		
		
		// Type from 0 to 4, then an index below that type's count in Restaurant_obj.food_num.
		Restaurant_obj.food_type=Random.Range(0,5);
		Restaurant_obj.food_select=Random.Range(0,Restaurant_obj.food_num[Restaurant_obj.food_type]);
		
		
		// Steps over dish numbers 1 (type 0, index 1) and 28 (type 3, index 2). Adding one stays
		// in range, since those types hold 6 and 12 dishes.
		if(Restaurant_obj.food_type==0 && Restaurant_obj.food_select==1){
			Restaurant_obj.food_select++;
		}
		if(Restaurant_obj.food_type==3 && Restaurant_obj.food_select==2){
			Restaurant_obj.food_select++;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		switch(flow){
		case 0:
			time+=Time.deltaTime;
			// The three balloons appear one at a time, 0.25 s apart.
			if(time>=run_baloon_speed){
				time=0;
				baloon01_obj.transform.position=new Vector3(-232,248,500);
				flow++;
			}
			break;
		case 1:
			time+=Time.deltaTime;
			if(time>=run_baloon_speed){
				time=0;
				baloon02_obj.transform.position=new Vector3(-232,248,502);
				flow++;
			}
			break;
		case 2:
			time+=Time.deltaTime;
			if(time>=run_baloon_speed){
				time=0;
				baloon03_obj.transform.position=new Vector3(-232,248,506);
				flow++;
			}
			break;
		case 3:
			time+=Time.deltaTime;
			if(time>=0.5f){
				v2d.ChangeSp(Game.obj("food_in_baloon"),"0");
				Game.obj("food_in_baloon").transform.position=new Vector3(-226,280,504);
				time=0;
				flow++;
			}
			break;
		case 4:
			time+=Time.deltaTime;
			// random_time measures the whole shuffle, while time paces image changes every 0.05 s,
			// giving about 60 changes in 3 s.
			random_time+=Time.deltaTime;
			if(time>=0.05){
				time=0;
				
				int ran_type=Random.Range(0,5);
				int ran_num=Random.Range(0,Restaurant_obj.food_num[ran_type]);
				file_name=Restaurant_obj.get_food_name(ran_type,ran_num);
				
				v2d.ChangeSp(Game.obj("food_in_baloon"),file_name);
				
				if(random_time>=3){
					random_time=0;
					flow++;
				}
				
			}
			break;
		case 5:
			
			file_name=Restaurant_obj.get_food_name(Restaurant_obj.food_type,Restaurant_obj.food_select);
			v2d.ChangeSp(Game.obj("food_in_baloon"),file_name);
			
			// record_flow is 9 at this point, so Restaurant_main goes on to add
			// Restaurant_init_food_on_desk.
			Restaurant_main.flow=Restaurant_main.record_flow;
			
			Destroy(this);
			
			// Destroy is deferred to the end of the frame; step 6 keeps Update idle until then.
			flow++;
			break;
		case 6:
			break;
		}
	}
}
