/*
 * Hides accessory objects in the four boxes from values saved in PlayerPrefs, in one pass at
 * Start. The first section reads one accessories_on_<kind> index per kind and hides the item with
 * that index. The second reads one flag per item and hides both the item and its _touch object
 * when the flag is 0. The code here only hides objects and re-enables none, so an item hidden by
 * either section stays hidden. Every key defaults to 0 when it was never saved. That means an item
 * starts hidden, with its touch object, until its own flag is saved as nonzero.
 */
using UnityEngine;

public class Accessories_room01_init_got_accessries : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
/////==================intoflow_on
		int set_on = PlayerPrefs.GetInt("accessories_on_crown",0);
		
		// An index of 0, or any value without a case, hides nothing. For example,
		// accessories_on_crown = 2 hides box_crown/crown02 only.
		switch(set_on){
		case 0:
			break;
		case 1:
			Game.obj_off("box_crown/crown01");
			break;
		case 2:
			Game.obj_off("box_crown/crown02");
			break;
		case 3:
			Game.obj_off("box_crown/crown03");
			break;
		case 4:
			Game.obj_off("box_crown/crown04");
			break;
		}

		 // set_on is reused for each key in turn. Its previous value no longer matters once it is
		 // reassigned here.
		 set_on = PlayerPrefs.GetInt("accessories_on_flow",0);
		
		switch(set_on){
		case 0:
			break;
		case 1:
			Game.obj_off("box_flow/flow01");
			break;
		case 2:
			Game.obj_off("box_flow/flow02");
			break;
		case 3:
			Game.obj_off("box_flow/flow03");
			break;
		case 4:
			Game.obj_off("box_flow/flow04");
			break;
		}

		 set_on = PlayerPrefs.GetInt("accessories_on_glasses",0);
		
		// Glasses have eight indices: 1–4 live under box_glasses and 5–8 under box_glasses2.
		switch(set_on){
		case 0:
			break;
		case 1:
			Game.obj_off("box_glasses/glasses_3d_01");
			break;
		case 2:
			Game.obj_off("box_glasses/glasses_3d_02");
			break;
		case 3:
			Game.obj_off("box_glasses/glasses_3d_03");
			break;
		case 4:
			Game.obj_off("box_glasses/glasses_3d_04");
			break;

		case 5:
			Game.obj_off("box_glasses2/glasses_3d_05");
			break;
		case 6:
			Game.obj_off("box_glasses2/glasses_3d_06");
			break;
		case 7:
			Game.obj_off("box_glasses2/glasses_3d_07");
			break;
		case 8:
			Game.obj_off("box_glasses2/glasses_3d_08");
			break;
		}

		 set_on = PlayerPrefs.GetInt("accessories_on_necklace",0);
		
		// Necklaces have six indices, all under box_necklace; 7 or higher hides nothing.
		switch(set_on){
		case 0:
			break;
		case 1:
			Game.obj_off("box_necklace/necklace01");
			break;
		case 2:
			Game.obj_off("box_necklace/necklace02");
			break;
		case 3:
			Game.obj_off("box_necklace/necklace03");
			break;
		case 4:
			Game.obj_off("box_necklace/necklace04");
			break;
		
		case 5:
			Game.obj_off("box_necklace/necklace05");
			break;
		case 6:
			Game.obj_off("box_necklace/necklace06");
			break;

		}
		

/////=========================boxisexit

		 set_on = PlayerPrefs.GetInt("accessories_crown01",0);
		
		// A flag of 0, including a key that was never saved, hides both the crown and its touch
		// object. Any nonzero value leaves them as set above.
		if(set_on == 0){
			Game.obj_off("box_crown/crown01");
			Game.obj_off("box_crown/crown01_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_crown02",0);
		
		if(set_on == 0){
			Game.obj_off("box_crown/crown02");
			Game.obj_off("box_crown/crown02_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_crown03",0);
		
		if(set_on == 0){
			Game.obj_off("box_crown/crown03");
			Game.obj_off("box_crown/crown03_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_crown04",0);
		
		if(set_on == 0){
			Game.obj_off("box_crown/crown04");
			Game.obj_off("box_crown/crown04_touch");
		}

		// Flow items follow the same rule. Each of the four flags hides its item and touch object
		// when it is 0.
		set_on = PlayerPrefs.GetInt("accessories_flow01",0);
		
		if(set_on == 0){
			Game.obj_off("box_flow/flow01");
			Game.obj_off("box_flow/flow01_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_flow02",0);
		
		if(set_on == 0){
			Game.obj_off("box_flow/flow02");
			Game.obj_off("box_flow/flow02_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_flow03",0);
		
		if(set_on == 0){
			Game.obj_off("box_flow/flow03");
			Game.obj_off("box_flow/flow03_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_flow04",0);
		
		if(set_on == 0){
			Game.obj_off("box_flow/flow04");
			Game.obj_off("box_flow/flow04_touch");
		}

		// Glasses flags 01–04 act on box_glasses. Flags 05–08, starting below, act on
		// box_glasses2, matching the indices in the first section.
		set_on = PlayerPrefs.GetInt("accessories_glasses01",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses/glasses_3d_01");
			Game.obj_off("box_glasses/glasses_3d_01_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_glasses02",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses/glasses_3d_02");
			Game.obj_off("box_glasses/glasses_3d_02_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_glasses03",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses/glasses_3d_03");
			Game.obj_off("box_glasses/glasses_3d_03_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_glasses04",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses/glasses_3d_04");
			Game.obj_off("box_glasses/glasses_3d_04_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_glasses05",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses2/glasses_3d_05");
			Game.obj_off("box_glasses2/glasses_3d_05_touch");
		}
		
		 set_on = PlayerPrefs.GetInt("accessories_glasses06",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses2/glasses_3d_06");
			Game.obj_off("box_glasses2/glasses_3d_06_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_glasses07",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses2/glasses_3d_07");
			Game.obj_off("box_glasses2/glasses_3d_07_touch");
		}
		

		 set_on = PlayerPrefs.GetInt("accessories_glasses08",0);
		
		if(set_on == 0){
			Game.obj_off("box_glasses2/glasses_3d_08");
			Game.obj_off("box_glasses2/glasses_3d_08_touch");
		}
		// Necklace flags 01–06 all act on box_necklace.
		set_on = PlayerPrefs.GetInt("accessories_necklace01",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace01");
			Game.obj_off("box_necklace/necklace01_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_necklace02",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace02");
			Game.obj_off("box_necklace/necklace02_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_necklace03",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace03");
			Game.obj_off("box_necklace/necklace03_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_necklace04",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace04");
			Game.obj_off("box_necklace/necklace04_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_necklace05",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace05");
			Game.obj_off("box_necklace/necklace05_touch");
		}
		 set_on = PlayerPrefs.GetInt("accessories_necklace06",0);
		
		if(set_on == 0){
			Game.obj_off("box_necklace/necklace06");
			Game.obj_off("box_necklace/necklace06_touch");
		}
		
				
		// Removes only this component once the pass is done, so the checks run once per instance.
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
