/*
 * Copies the chosen character's eight saved accessory settings from its prefixed PlayerPrefs keys
 * into one shared set of unprefixed keys, then removes itself. select_type n selects the prefix
 * mon0 followed by n+1, so 0 reads mon01 keys and 7 reads mon08 keys. Toilet_obj adds this
 * component to its own object just before adding mon_sit_init_accessories to mon.
 */
using UnityEngine;

public class accessories_on_load : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// Every value starts at 0, so a select_type outside 0–7 leaves all eight at 0, and the
		// SetInt calls below write zeros over the shared keys.
		int tmp_crown			=	0;
		int tmp_flow			=	0;
		int tmp_glasses			=	0;
		int tmp_guitar			=	0;
		int tmp_hairband		=	0;
		int tmp_necklace		=	0;
		int tmp_radio			=	0;
		int tmp_hairDesign		=	0;
	
		// This switches on the same select_type as Toilet_obj and Toilet_init_bg, but handles
		// eight values, 0–7.
		switch (game_setting.select_type) {
			case 0:
				// GetInt returns the given default 0 for a key never saved, so a character with no
				// stored accessories copies all zeros.
				tmp_crown			=	PlayerPrefs.GetInt("mon01_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon01_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon01_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon01_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon01_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon01_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon01_accessories_on_radio" , 0);
				// tmp_hairDesign is filled from the headdress key in every case and is written
				// back under accessories_on_headdress.
				tmp_hairDesign		=	PlayerPrefs.GetInt("mon01_accessories_on_headdress" , 0);
				break;
			// Each case repeats the same eight reads with only the prefix changed. A new accessory
			// needs a line in all eight cases plus a matching SetInt below.
			case 1:
				tmp_crown			=	PlayerPrefs.GetInt("mon02_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon02_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon02_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon02_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon02_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon02_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon02_accessories_on_radio" , 0);
				tmp_hairDesign		=	PlayerPrefs.GetInt("mon02_accessories_on_headdress" , 0);
				break;
			case 2:
				tmp_crown			=	PlayerPrefs.GetInt("mon03_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon03_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon03_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon03_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon03_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon03_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon03_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon03_accessories_on_headdress" , 0);
				break;
			case 3:
				tmp_crown			=	PlayerPrefs.GetInt("mon04_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon04_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon04_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon04_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon04_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon04_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon04_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon04_accessories_on_headdress" , 0);
				break;
			case 4:
				tmp_crown			=	PlayerPrefs.GetInt("mon05_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon05_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon05_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon05_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon05_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon05_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon05_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon05_accessories_on_headdress" , 0);
				break;
			case 5:
				tmp_crown			=	PlayerPrefs.GetInt("mon06_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon06_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon06_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon06_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon06_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon06_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon06_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon06_accessories_on_headdress" , 0);
				break;
			case 6:
				tmp_crown			=	PlayerPrefs.GetInt("mon07_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon07_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon07_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon07_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon07_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon07_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon07_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon07_accessories_on_headdress" , 0);
				break;
			// Example: select_type 7 reads mon08_accessories_on_crown and the seven other mon08
			// keys.
			case 7:
				tmp_crown			=	PlayerPrefs.GetInt("mon08_accessories_on_crown" , 0);
				tmp_flow			=	PlayerPrefs.GetInt("mon08_accessories_on_flow" , 0);
				tmp_glasses			=	PlayerPrefs.GetInt("mon08_accessories_on_glasses" , 0);
				tmp_guitar			=	PlayerPrefs.GetInt("mon08_accessories_on_guitar" , 0);
				tmp_hairband		=	PlayerPrefs.GetInt("mon08_accessories_on_hairband" , 0);
				tmp_necklace		=	PlayerPrefs.GetInt("mon08_accessories_on_necklace" , 0);
				tmp_radio			=	PlayerPrefs.GetInt("mon08_accessories_on_radio" , 0);
				tmp_hairDesign			=	PlayerPrefs.GetInt("mon08_accessories_on_headdress" , 0);
				break;
		}

		// Each shared key is overwritten unconditionally, so no value from a previously chosen
		// character remains. SetInt changes PlayerPrefs in memory, and Unity writes them to disk
		// on PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("accessories_on_crown"		, tmp_crown);
		PlayerPrefs.SetInt ("accessories_on_flow"		, tmp_flow);
		PlayerPrefs.SetInt ("accessories_on_glasses"	, tmp_glasses);
		PlayerPrefs.SetInt ("accessories_on_guitar"		, tmp_guitar);
		PlayerPrefs.SetInt ("accessories_on_hairband"	, tmp_hairband);
		PlayerPrefs.SetInt ("accessories_on_necklace"	, tmp_necklace);
		PlayerPrefs.SetInt ("accessories_on_radio"		, tmp_radio);
		PlayerPrefs.SetInt ("accessories_on_headdress"	, tmp_hairDesign);

		// Destroy removes only this component, at the end of the frame, so the copy runs once.
		Destroy (this);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
