/*
 * Sets up the room's accessory boxes from saved PlayerPrefs values. First, for each of headdress,
 * hairband, guitar and radio, the stored index of the item in use selects one display object under
 * its box to pass to Game.obj_off. Then every item whose own stored flag is 0 has both its display
 * object and its matching _touch object passed to Game.obj_off. The component removes itself at
 * the end, so all of this happens once, in Start.
 */
using UnityEngine;

public class Accessories_room02_init_got_accessries : MonoBehaviour {

	void Start () {
	 	// A missing key reads as 0, and 0 matches no object, so nothing is switched for this
	 	// category. Values above the last case are ignored the same way.
	 	int set_on = PlayerPrefs.GetInt("accessories_on_headdress", 0);
		switch(set_on)
		{
		 case 0:
			 break;
		 case 1:
			 Game.obj_off("box_headdress/headdress01");
			 break;
		 case 2:
			 Game.obj_off("box_headdress/headdress02");
			 break;
		 case 3:
			 Game.obj_off("box_headdress/headdress03");
			 break;
		 case 4:
			 Game.obj_off("box_headdress/headdress04");
			 break;
		}
				
	// Same pattern for hairbands: index 1 to 4 selects hairband01 to hairband04 under
	// box_hairband.
	set_on = PlayerPrefs.GetInt("accessories_on_hairband", 0);
		switch(set_on)
		{
		 case 0:
			 break;
		 case 1:
			 Game.obj_off("box_hairband/hairband01");
			 break;
		 case 2:
			 Game.obj_off("box_hairband/hairband02");
			 break;
		 case 3:
			 Game.obj_off("box_hairband/hairband03");
			 break;
		 case 4:
			 Game.obj_off("box_hairband/hairband04");
			 break;
		}
		// The guitar category has five entries. Entries 4 and 5 sit under box_guitar2 rather than
		// box_guitar, so their paths differ from entries 1 to 3.
		set_on = PlayerPrefs.GetInt("accessories_on_guitar", 0);
		switch(set_on)
		{
		 case 0:
			 break;
		 case 1:
			 Game.obj_off("box_guitar/guitar_3d_01");
			 break;
		 case 2:
			 Game.obj_off("box_guitar/guitar_3d_02");
			 break;
		 case 3:
			 Game.obj_off("box_guitar/guitar_3d_03");
			 break;
		 case 4:
			 Game.obj_off("box_guitar2/guitar_3d_04");
			 break;
		 case 5:
			 Game.obj_off("box_guitar2/guitar_3d_05");
			 break;
		}

		// Radio uses indexes 1 to 4 under box_radio, like headdress and hairband.
		set_on = PlayerPrefs.GetInt("accessories_on_radio", 0);
		switch(set_on)
		{
		 case 0:
			 break;
		 case 1:
			 Game.obj_off("box_radio/radio01");
			 break;
		 case 2:
			 Game.obj_off("box_radio/radio02");
			 break;
		 case 3:
			 Game.obj_off("box_radio/radio03");
			 break;
		 case 4:
			 Game.obj_off("box_radio/radio04");
			 break;
		}		
		
		
		// Second pass, one flag per item. Because the default is 0, an item with no saved flag
		// also has its model and its _touch object passed to Game.obj_off. An object can be named
		// by both passes; for example, headdress01 is named twice when accessories_on_headdress is
		// 1 and accessories_headdress01 is 0.
		set_on = PlayerPrefs.GetInt("accessories_headdress01", 0);
		if(set_on == 0)
		{
			Game.obj_off("box_headdress/headdress01");
			Game.obj_off("box_headdress/headdress01_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_headdress02", 0);
		
		if(set_on  == 0)
		{
			Game.obj_off("box_headdress/headdress02");
			Game.obj_off("box_headdress/headdress02_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_headdress03", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_headdress/headdress03");
			Game.obj_off("box_headdress/headdress03_touch");
		}
			
		set_on = PlayerPrefs.GetInt("accessories_headdress04", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_headdress/headdress04");
			Game.obj_off("box_headdress/headdress04_touch");
		}
				
		
		// Hairband items follow the same per-item rule: a flag of 0 sends both the model and the
		// _touch object to Game.obj_off.
		set_on = PlayerPrefs.GetInt("accessories_hairband01", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_hairband/hairband01");
			Game.obj_off("box_hairband/hairband01_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_hairband02", 0);
		
		if(set_on  == 0)
		{
			Game.obj_off("box_hairband/hairband02");
			Game.obj_off("box_hairband/hairband02_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_hairband03", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_hairband/hairband03");
			Game.obj_off("box_hairband/hairband03_touch");
		}
			
		set_on = PlayerPrefs.GetInt("accessories_hairband04", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_hairband/hairband04");
			Game.obj_off("box_hairband/hairband04_touch");
		}
		
		// Guitar items 01 to 03 use box_guitar paths for both the model and the touch object.
		set_on = PlayerPrefs.GetInt("accessories_guitar01", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_guitar/guitar_3d_01");
			Game.obj_off("box_guitar/guitar_3d_01_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_guitar02", 0);
		
		if(set_on  == 0)
		{
			Game.obj_off("box_guitar/guitar_3d_02");
			Game.obj_off("box_guitar/guitar_3d_02_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_guitar03", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_guitar/guitar_3d_03");
			Game.obj_off("box_guitar/guitar_3d_03_touch");
		}
			
		// Items 04 and 05 use box_guitar2 here as well, for both the model and the _touch object,
		// matching the first pass.
		set_on = PlayerPrefs.GetInt("accessories_guitar04", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_guitar2/guitar_3d_04");
			Game.obj_off("box_guitar2/guitar_3d_04_touch");
		}
		set_on = PlayerPrefs.GetInt("accessories_guitar05", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_guitar2/guitar_3d_05");
			Game.obj_off("box_guitar2/guitar_3d_05_touch");
		}
		
		// Radio items 01 to 04 are handled the same way under box_radio.
		set_on = PlayerPrefs.GetInt("accessories_radio01", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_radio/radio01");
			Game.obj_off("box_radio/radio01_touch");
		}
		

		set_on = PlayerPrefs.GetInt("accessories_radio02", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_radio/radio02");
			Game.obj_off("box_radio/radio02_touch");
		}
		
		set_on = PlayerPrefs.GetInt("accessories_radio03", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_radio/radio03");
			Game.obj_off("box_radio/radio03_touch");
		}
			
		set_on = PlayerPrefs.GetInt("accessories_radio04", 0);
		if(set_on  == 0)
		{
			Game.obj_off("box_radio/radio04");
			Game.obj_off("box_radio/radio04_touch");
		}	

		// Removing the component after Start means the saved values are read only at load. Changes
		// made to them later are not reflected by this script.
		Destroy (this);
	}
}
