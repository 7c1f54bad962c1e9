/*
 * Restores the saved accessory choices on this object when it starts. For each of eight
 * categories, it reads an integer from PlayerPrefs and adds a component by class name: the remove_
 * component for 0, or the matching add_ component otherwise. Those components run their own Start
 * afterwards to hide the old child and attach the new one, then destroy themselves. This component
 * also destroys itself after adding them, so the restore happens once per object.
 */
using UnityEngine;

public class mon_init_accessories : MonoBehaviour
{		
	void Start ()
	{
		// A key that was never saved returns the default 0, which leads to remove_crown.
		int id = PlayerPrefs.GetInt ("accessories_on_crown", 0);
	
		// A stored value outside 0 to 4 matches no case, so nothing is added and any crown child
		// keeps its current state.
		switch (id) {
		case 0:
			// The string overload looks the class up by name at run time, so a renamed class is
			// not caught by the compiler here.
			gameObject.AddComponent ("remove_crown");
			break;
		case 1:
			gameObject.AddComponent ("add_crown01");
			break;
		case 2:
			gameObject.AddComponent ("add_crown02");
			break;
		case 3:
			gameObject.AddComponent ("add_crown03");
			break;

		case 4:
			gameObject.AddComponent ("add_crown04");
			break;
			
		}
		
		id = 0;
		
		id = PlayerPrefs.GetInt ("accessories_on_flow", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_flow");
			break;
		case 1:
			gameObject.AddComponent ("add_flow01");
			break;
		case 2:
			gameObject.AddComponent ("add_flow02");
			break;
		case 3:
			gameObject.AddComponent ("add_flow03");
			break;

		case 4:
			gameObject.AddComponent ("add_flow04");
			break;	
		}
		
		id = 0;
		
		// Glasses accept 0 to 8, while the other categories stop at 4, 5 or 6.
		id = PlayerPrefs.GetInt ("accessories_on_glasses", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_glasses");
			break;
		case 1:
			gameObject.AddComponent ("add_glasses01");
			break;
		case 2:
			gameObject.AddComponent ("add_glasses02");
			break;
		case 3:
			gameObject.AddComponent ("add_glasses03");
			break;
		case 4:
			gameObject.AddComponent ("add_glasses04");
			break;
		case 5:
			gameObject.AddComponent ("add_glasses05");
			break;
		case 6:
			gameObject.AddComponent ("add_glasses06");
			break;
		case 7:
			gameObject.AddComponent ("add_glasses07");
			break;
		case 8:
			gameObject.AddComponent ("add_glasses08");
			break;
		}
		
		id = 0;
		
		// This call passes no default, but PlayerPrefs.GetInt still returns 0 for a missing key,
		// the same result as the other reads.
		id = PlayerPrefs.GetInt ("accessories_on_guitar");
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_guitar");
			break;
		case 1:
			gameObject.AddComponent ("add_guitar01");
			break;
		case 2:
			gameObject.AddComponent ("add_guitar02");
			break;
		case 3:
			gameObject.AddComponent ("add_guitar03");
			break;
		case 4:
			gameObject.AddComponent ("add_guitar04");
			break;
		case 5:
			gameObject.AddComponent ("add_guitar05");
			break;		
		}
		
		id = 0;
		
		id = PlayerPrefs.GetInt ("accessories_on_hairband", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_hairband");
			break;
		case 1:
			gameObject.AddComponent ("add_hairband01");
			break;
		case 2:
			gameObject.AddComponent ("add_hairband02");
			break;
		case 3:
			gameObject.AddComponent ("add_hairband03");
			break;
		case 4:
			gameObject.AddComponent ("add_hairband04");
			break;			
		}
		
		id = 0;
		
		// For example, a stored 3 adds add_necklace03, which hides the old necklace child and
		// attaches necklace03 to the spine bone.
		id = PlayerPrefs.GetInt ("accessories_on_necklace", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_necklace");
			break;
		case 1:
			gameObject.AddComponent ("add_necklace01");
			break;
		case 2:
			gameObject.AddComponent ("add_necklace02");
			break;
		case 3:
			gameObject.AddComponent ("add_necklace03");
			break;
		case 4:
			gameObject.AddComponent ("add_necklace04");
			break;
		case 5:
			gameObject.AddComponent ("add_necklace05");
			break;
		case 6:
			gameObject.AddComponent ("add_necklace06");
			break;						
		}
		
		id = 0;
		
		id = PlayerPrefs.GetInt ("accessories_on_radio", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_radio");
			break;
		case 1:
			gameObject.AddComponent ("add_radio01");
			break;
		case 2:
			gameObject.AddComponent ("add_radio02");
			break;
		case 3:
			gameObject.AddComponent ("add_radio03");
			break;

		case 4:
			gameObject.AddComponent ("add_radio04");
			break;
		}
		
		id = 0;

		id = PlayerPrefs.GetInt ("accessories_on_headdress", 0);
		switch (id) {
		case 0:
			gameObject.AddComponent ("remove_headdress");
			break;
		case 1:
			gameObject.AddComponent ("add_headdress01");
			break;
		case 2:
			gameObject.AddComponent ("add_headdress02");
			break;
		case 3:
			gameObject.AddComponent ("add_headdress03");
			break;	
		case 4:
			gameObject.AddComponent ("add_headdress04");
			break;			
		}
		
		id = 0;

		// Only this component is removed; the components added above stay until their own Start
		// destroys them.
		Object.Destroy (this);
	}

	void Update ()
	{

	}
}
