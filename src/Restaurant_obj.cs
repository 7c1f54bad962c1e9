/*
 * Holds the shared dish tables and the per-round choices read by the other restaurant components,
 * and in Start places the chosen pet. get_food_num numbers the dishes 0 to 49 as the type's offset
 * in food_type_num plus the index within the type, whose count is in food_num. Each dish owns four
 * consecutive entries of food_name and one rest position in food_xy. get_food_name reads the first
 * of the four names, and Restaurant_run_eating shows the other three as frames.
 */
using UnityEngine;

public class Restaurant_obj : MonoBehaviour {

	
	/// <summary>
	/// The one pet kept active by Start; Restaurant_main checks its animation every frame.
	/// </summary>
	public static GameObject mon=null;
	
	/// <summary>
	/// Target dish chosen by Restaurant_init_food_type, as a type and an index within the type.
	/// </summary>
	public static int food_type=0;
	public static int food_select=0;
	
	/// <summary>
	/// Dish the player served, written by Restaurant_init_food_on_desk and read by
	/// Restaurant_run_eating.
	/// </summary>
	public static int select_food_type=0;
	public static int select_food_num=0;
	
	/// <summary>
	/// Whether the served dish matched the target.
	/// </summary>
	public static bool bb_happy=false;
	
	
	
	/// <summary>
	/// Each offset equals the previous offset plus the previous count in food_num (0+6=6, 6+12=18,
	/// 18+8=26, 26+12=38), so type 4 ends at dish 49.
	/// </summary>
	public static int[] food_type_num=new int[5] {0,6,18,26,38};
	public static int[] food_num=new int[5] {6,12,8,12,12};
	
	
	/// <summary>
	/// Four names per dish in dish order, 200 in all. Some dishes have "0" as their fourth name.
	/// </summary>
	public static string[] food_name=new string[]{ "drink1_1",
"drink1_2",
"drink1_3",
"drink1_4",
"drink2_1",
"drink2_2",
"drink2_3",
"drink2_4",
"drink3_1",
"drink3_2",
"drink3_3",
"drink3_4",
"drink4_1",
"drink4_2",
"drink4_3",
"drink4_4",
"drink5_1",
"drink5_2",
"drink5_3",
"drink5_4",
"drink6_1",
"drink6_2",
"drink6_3",
"drink6_4",



"f01-1",
"f01-2",
"f01-3",
"0",
"f02-1",
"f02-2",
"f02-3",
"0",
"f03-1",
"f03-2",
"f03-3",
"0",
"f04-1",
"f04-2",
"f04-3",
"0",
"f05-1",
"f05-2",
"f05-3",
"0",
"f06-1",
"f06-2",
"f06-3",
"0",
"f07-1",
"f07-2",
"f07-3",
"0",
"f08-1",
"f08-2",
"f08-3",
"0",
"f09-1",
"f09-2",
"f09-3",
"0",
"f10-1",
"f10-2",
"f10-3",
"0",
"f11-1",
"f11-2",
"f11-3",
"0",
"f12-1",
"f12-2",
"f12-3",
"0",




"fish1_1",
"fish1_2",
"fish1_3",
"fish1_4",
"fish2_1",
"fish2_2",
"fish2_3",
"fish2_4",
"fish3_1",
"fish3_2",
"fish3_3",
"fish3_4",
"fish4_1",
"fish4_2",
"fish4_3",
"fish4_4",
"fish5_1",
"fish5_2",
"fish5_3",
"fish5_4",
"fish6_1",
"fish6_2",
"fish6_3",
"fish6_4",
"fish7_1",
"fish7_2",
"fish7_3",
"fish7_4",
"fish8_1",
"fish8_2",
"fish8_3",
"fish8_4",



"s01-1",
"s01-2",
"s01-3",
"0",
"s02-1",
"s02-2",
"s02-3",
"0",
"s03-1",
"s03-2",
"s03-3",
"0",
"s04-1",
"s04-2",
"s04-3",
"0",
"s05-1",
"s05-2",
"s05-3",
"0",
"s06-1",
"s06-2",
"s06-3",
"0",
"s07-1",
"s07-2",
"s07-3",
"0",
"s08-1",
"s08-2",
"s08-3",
"0",
"s09-1",
"s09-2",
"s09-3",
"0",
"s10-1",
"s10-2",
"s10-3",
"0",
"s11-1",
"s11-2",
"s11-3",
"0",
"s12-1",
"s12-2",
"s12-3",
"0",




"v1_1",
"v1_2",
"v1_3",
"0",
"v2_1",
"v2_2",
"v2_3",
"v2_4",
"v3_1",
"v3_2",
"v3_3",
"0",
"v4_1",
"v4_2",
"v4_3",
"v4_4",


"vf1_1",
"vf1_2",
"vf1_3",
"0",
"vf2_1",
"vf2_2",
"vf2_3",
"0",
"vf3_1",
"vf3_2",
"vf3_3",
"0",
"vf4_1",
"vf4_2",
"vf4_3",
"0",
"vf5_1",
"vf5_2",
"vf5_3",
"0",
"vf6_1",
"vf6_2",
"vf6_3",
"0",
"vf7_1",
"vf7_2",
"vf7_3",
"0",
"vf8_1",
"vf8_2",
"vf8_3",
"0"};
	/// <summary>
	/// Rest position for each dish number from 0 to 49. The desk uses it for the centre slot and
	/// shifts it 200 in x for the side slots.
	/// </summary>
	public static Vector2[] food_xy=new Vector2[] {
		new Vector2(-368f, -103f),			
		new Vector2(-368f, -103f),					
		new Vector2(-356f, -85f),						
		new Vector2(-356f, -85f),						
		new Vector2(-356f, -85f),						
		
		new Vector2(-382f, -87f),						
		new Vector2(-372f, -93f),						
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		new Vector2(-369f, -95f),						
		new Vector2(-349f, -100f),						
		new Vector2(-374f, -100f),						
		
		new Vector2(-366f, -129f),						
		new Vector2(-366f, -129f),						
		new Vector2(-366f, -129f),						
		new Vector2(-366f, -129f),						
		new Vector2(-380f, -128f),						
		new Vector2(-372f, -126f),						
		
		new Vector2(-372f, -126f),						
		new Vector2(-380f, -132f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-371f, -120f),						
		new Vector2(-370f, -95f),						
		new Vector2(-371f, -89f),						
		new Vector2(-371f, -89f),						
		new Vector2(-371f, -89f),						
		
		new Vector2(-370f, -104f),						
		new Vector2(-370f, -104f),						
		new Vector2(-370f, -104f),						
		new Vector2(-370f, -104f),						
		new Vector2(-370f, -104f),						
		new Vector2(-370f, -104f),						
		
		new Vector2(-370f, -104f),						
		new Vector2(-371f, -115f)						
		};
		
	
	
	
	/// <summary>
	/// Example: type 2, index 3 gives 18 + 3 = 21. There is no range check, so type must be between
	/// 0 and 4.
	/// </summary>
	public static int get_food_num(int type,int num){
		return food_type_num[type]+num;
	}
	/// <summary>
	/// For type 2, index 3 the dish is 21, so this returns entry 84, fish4_1.
	/// </summary>
	public static string get_food_name(int type,int num){
		int index=food_type_num[type]+num;
		return food_name[index*4];
	}
	
	void Start(){
		
		this.gameObject.AddComponent("accessories_on_load");
		
		///モンスターを配置
		switch(game_setting.select_type){
		case 0:
			mon=GameObject.Find("BearPink");
			GameObject.Find("BearBlue").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);
			break;
		case 1:
			mon=GameObject.Find("BearBlue");
			GameObject.Find("BearPink").SetActive(false);
			GameObject.Find("gray_dog").SetActive(false);
			break;
		case 2:
			mon=GameObject.Find("gray_dog");
			GameObject.Find("BearBlue").SetActive(false);
			
			GameObject.Find("BearPink").SetActive(false);
			break;
		}
		mon.name="mon";
		mon.animation.Play("am03");	
		mon.animation["am03"].wrapMode = WrapMode.Loop;///無限ループ
		mon.animation["am03"].speed=1;///アニメーションのスピード
		
		
		mon.AddComponent("mon_sit_init_accessories");
		
	}
	void Update () {
	}
}
