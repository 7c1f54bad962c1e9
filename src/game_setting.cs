/*
 * Static settings read across scenes: weather and select_type index the outside backgrounds and
 * animations, and seltavik_dec carries a value to Seltavik_send_2times.
 */
using UnityEngine;

public class game_setting : MonoBehaviour
{
	public static int weather;
	
	//1-star,2-love,3-music,4-windy,5-springy,6-diamond,7-curls,8-squiggy
	public static int select_type = 2;
	
	//==螢幕有沒旋轉==
	public static bool screen_rotate_180;
	
	//==是否出現 debug==
	public static bool DEBUG_MODE;
	
	//==seltavik  4傳送後的CD時間==
	public static float seltavik_delay_time=0.5f;
	//==seltavik  2or4傳送後+2or+4==
	public static int seltavik_dec;
	
	//==貓頭鷹眼有沒轉180==
	public static float bb_rotate_angel;
	
	//==玩家首次打開這個app==
	public static bool FirstOpenApp;
}
