/*
 * Keeps static references to five mouth objects on a seated and on a standing model, and shows one
 * mouth at a time by toggling them active. init_sit_mouth_objs and init_stand_mouth_objs choose
 * hierarchy paths by game_setting.select_type and look them up with GameObject.Find. Find returns
 * only active objects, so both must run while all five mouths are active. change_sit_mouth and
 * change_stand_mouth then take an index from 0 to 4, activate one slot and deactivate the other
 * four. Every member used is static, so the references are shared by all instances.
 */
using UnityEngine;

public class run_mouth : MonoBehaviour
{
	/// <summary>
	/// Slot 1 of the seated mouths. With slots 2 to 5, the slot number is what change_sit_mouth
	/// uses, whatever the child is called.
	/// </summary>
	public static GameObject sit_mouth1=null;
	public static GameObject sit_mouth2;
	public static GameObject sit_mouth3;
	public static GameObject sit_mouth4;
	public static GameObject sit_mouth5;
	/// <summary>
	/// Standing versions of the seated slots, filled by init_stand_mouth_objs and toggled by
	/// change_stand_mouth.
	/// </summary>
	public static GameObject stand_mouth1;
	public static GameObject stand_mouth2;
	public static GameObject stand_mouth3;
	public static GameObject stand_mouth4;
	public static GameObject stand_mouth5;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	/// <summary>
	/// Finds the five seated mouth children under the head bone of the seated root for the selected
	/// type. Each path runs from the root through every bone, so a renamed or inactive object makes
	/// Find return null for that slot.
	/// </summary>
	public static void init_sit_mouth_objs(){
		switch(game_setting.select_type){
			// Types differ in which children fill slots 4 and 5; this type uses sad and then
			// sadclose.
			case 0: // ☆
				sit_mouth1=GameObject.Find("01_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("01_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("01_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("01_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sad");
				sit_mouth5=GameObject.Find("01_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				break;
			// This type and types 3, 4, 6 and 7 put sadclose in slot 4 and sadmouth in slot 5.
			case 1: // ラブ
				sit_mouth1=GameObject.Find("02_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("02_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("02_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("02_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				sit_mouth5=GameObject.Find("02_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			// This type fills slots 4 and 5 with sadmouth and sadmouth01.
			case 2: // ミューズ
				sit_mouth1=GameObject.Find("03_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("03_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("03_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("03_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				sit_mouth5=GameObject.Find("03_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth01");
				break;
			case 3: // ウインディ
				sit_mouth1=GameObject.Find("04_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("04_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("04_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("04_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				sit_mouth5=GameObject.Find("04_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			case 4: // スプリング
				sit_mouth1=GameObject.Find("05_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("05_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("05_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("05_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				sit_mouth5=GameObject.Find("05_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			// Type 5 assigns nothing, so the seated fields keep what they held; change_sit_mouth
			// needs them filled before it is called.
			case 5: // ダイヤ
				// ダイヤは、モーションなし
				break;
			case 6: // カーリー
				sit_mouth1=GameObject.Find("07_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("07_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("07_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("07_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				sit_mouth5=GameObject.Find("07_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			case 7: // スキッピー
				sit_mouth1=GameObject.Find("08_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				sit_mouth2=GameObject.Find("08_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				sit_mouth3=GameObject.Find("08_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				sit_mouth4=GameObject.Find("08_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				sit_mouth5=GameObject.Find("08_mon_sit/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
		}
	}
	
	/// <summary>
	/// Shows seated mouth n by activating slot n+1 and deactivating the other four. Example: n = 3
	/// activates sit_mouth4 only. An n outside 0 to 4 matches no case and changes nothing. All five
	/// fields must be non-null, since SetActive is called on each.
	/// </summary>
	public static void change_sit_mouth (int n){
		switch(n){
			case 0: // mannaka
				// Each case sets all five slots, because the mouth shown before could be in any
				// slot.
				sit_mouth1.SetActive(true);
				sit_mouth2.SetActive(false);
				sit_mouth3.SetActive(false);
				sit_mouth4.SetActive(false);
				sit_mouth5.SetActive(false);
				break;
			case 1: // toziru
				sit_mouth1.SetActive(false);
				sit_mouth2.SetActive(true);
				sit_mouth3.SetActive(false);
				sit_mouth4.SetActive(false);
				sit_mouth5.SetActive(false);
				break;
			case 2: // oookiku
				sit_mouth1.SetActive(false);
				sit_mouth2.SetActive(false);
				sit_mouth3.SetActive(true);
				sit_mouth4.SetActive(false);
				sit_mouth5.SetActive(false);
				break;
			case 3: // ma~ru
				sit_mouth1.SetActive(false);
				sit_mouth2.SetActive(false);
				sit_mouth3.SetActive(false);
				sit_mouth4.SetActive(true);
				sit_mouth5.SetActive(false);
				break;
			case 4: // Nmaru
				sit_mouth1.SetActive(false);
				sit_mouth2.SetActive(false);
				sit_mouth3.SetActive(false);
				sit_mouth4.SetActive(false);
				sit_mouth5.SetActive(true);
				break;
		}
	}
	/// <summary>
	/// Same lookup as init_sit_mouth_objs, but under the standing root, whose name lacks the _sit
	/// suffix. Each type fills the slots in the same order as the seated version, so one mouth
	/// index means the same child in both.
	/// </summary>
	public static void init_stand_mouth_objs(){
		switch(game_setting.select_type){
			case 0: // ☆
				stand_mouth1=GameObject.Find("01_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("01_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("01_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("01_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sad");
				stand_mouth5=GameObject.Find("01_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				break;
			case 1: // ラブ
				stand_mouth1=GameObject.Find("02_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("02_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("02_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("02_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				stand_mouth5=GameObject.Find("02_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			case 2: // ミューズ
				stand_mouth1=GameObject.Find("03_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("03_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("03_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("03_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				stand_mouth5=GameObject.Find("03_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth01");
				break;
			case 3: // ウインディ
				stand_mouth1=GameObject.Find("04_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("04_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("04_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("04_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				stand_mouth5=GameObject.Find("04_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			case 4: // スプリング
				stand_mouth1=GameObject.Find("05_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("05_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("05_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("05_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				stand_mouth5=GameObject.Find("05_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			// As in the seated version, type 5 leaves the standing fields unchanged.
			case 5: // ダイヤ
				// ダイヤモーションなし
				break;
			case 6: // カーリー
				stand_mouth1=GameObject.Find("07_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("07_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("07_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("07_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				stand_mouth5=GameObject.Find("07_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
			case 7: // スキッピー
				stand_mouth1=GameObject.Find("08_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/face");
				stand_mouth2=GameObject.Find("08_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/closemouth");
				stand_mouth3=GameObject.Find("08_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/omouth");
				stand_mouth4=GameObject.Find("08_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadclose");
				stand_mouth5=GameObject.Find("08_mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/sadmouth");
				break;
		}
	}
	
	/// <summary>
	/// Standing version of change_sit_mouth: n picks slot n+1, so n = 0 activates stand_mouth1 and
	/// hides slots 2 to 5. It changes only the standing objects, so each model keeps its own
	/// current mouth.
	/// </summary>
	public static void change_stand_mouth (int n){
		switch(n){
			case 0: // mannnaka
				stand_mouth1.SetActive(true);
				stand_mouth2.SetActive(false);
				stand_mouth3.SetActive(false);
				stand_mouth4.SetActive(false);
				stand_mouth5.SetActive(false);
				break;
			case 1: // toziru
				stand_mouth1.SetActive(false);
				stand_mouth2.SetActive(true);
				stand_mouth3.SetActive(false);
				stand_mouth4.SetActive(false);
				stand_mouth5.SetActive(false);
				break;
			case 2: // ookiku
				stand_mouth1.SetActive(false);
				stand_mouth2.SetActive(false);
				stand_mouth3.SetActive(true);
				stand_mouth4.SetActive(false);
				stand_mouth5.SetActive(false);
				break;
			case 3: // mani
				stand_mouth1.SetActive(false);
				stand_mouth2.SetActive(false);
				stand_mouth3.SetActive(false);
				stand_mouth4.SetActive(true);
				stand_mouth5.SetActive(false);
				break;
			case 4: // nmaru
				stand_mouth1.SetActive(false);
				stand_mouth2.SetActive(false);
				stand_mouth3.SetActive(false);
				stand_mouth4.SetActive(false);
				stand_mouth5.SetActive(true);
				break;
		}
	}
}
