/*
 * Restores saved accessories on this object at start, reading six PlayerPrefs keys: crown, flow,
 * glasses, hairband, necklace and headdress. Each value adds the matching add_ component by name,
 * or the remove_ component for 0. The guitar and radio keys are not read here, so those children
 * keep whatever state they have. The component destroys itself at the end, so the restore runs
 * once.
 */
using UnityEngine;

public class mon_sit_init_accessories : MonoBehaviour
{		
	void Start ()
	{
		// An unset key gives 0, which adds remove_crown.
		int id = PlayerPrefs.GetInt ("accessories_on_crown", 0);
	
		// Values outside 0 to 4 add nothing, leaving the crown child unchanged.
		switch (id) {
		case 0:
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
		
		// Glasses take 0 to 8, the widest range of the six categories.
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
		
		// For example, a stored 6 adds add_necklace06, whose Start reads game_setting.select_type
		// to choose between two poses on the spine bone.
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
	
		// A stored 0 adds remove_headdress; values 1 to 4 add the matching add_headdress
		// component, which hides any previous headdress before attaching its own.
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

		// Only this component is removed; the components added above still run their own Start.
		Object.Destroy (this);
	}

	void Update ()
	{

	}
}
