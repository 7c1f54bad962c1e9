/*
 * Copies eight accessory flags from the shared PlayerPrefs keys (accessories_on_crown, _flow,
 * _glasses, _guitar, _hairband, _necklace, _radio and _headdress) into a separate set of keys
 * picked by game_setting.select_type, then removes itself. All eight values are read first. The
 * switch then writes them under the prefixes mon01_ through mon08_ for select_type 0 through 7, so
 * each type keeps its own saved copy of the flags. The work runs once per component instance,
 * inside Start, and Update does nothing.
 */
using UnityEngine;

public class accessories_on_save : MonoBehaviour
{
    void Start()
    {
        // Each flag is read with a default of 0. A shared key that was never set is therefore
        // copied as 0 and replaces whatever the per-type key held before.
        int crown01_on = PlayerPrefs.GetInt("accessories_on_crown", 0);
        int flow01_on = PlayerPrefs.GetInt("accessories_on_flow", 0);
        int glasses01_on = PlayerPrefs.GetInt("accessories_on_glasses", 0);
        int guitar01_on = PlayerPrefs.GetInt("accessories_on_guitar", 0);
        int hairband01_on = PlayerPrefs.GetInt("accessories_on_hairband", 0);
        int necklace01_on = PlayerPrefs.GetInt("accessories_on_necklace", 0);
        int radio01_on = PlayerPrefs.GetInt("accessories_on_radio", 0);
        int headdress01_on = PlayerPrefs.GetInt("accessories_on_headdress", 0);		
        // The prefix number is select_type plus one, padded to two digits. For example,
        // select_type 2 writes mon03_accessories_on_crown and the seven other mon03_ keys. A
        // select_type below 0 or above 7 matches no case, so nothing is written and every per-type
        // key keeps its old value.
        switch (game_setting.select_type)
        {
            case 0: {
				// Every case writes all eight keys, so the chosen type's set is replaced as a
				// whole rather than merged with its earlier contents.
				PlayerPrefs.SetInt("mon01_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon01_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 1: {
				PlayerPrefs.SetInt("mon02_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon02_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 2: {
				PlayerPrefs.SetInt("mon03_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon03_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 3: {
				PlayerPrefs.SetInt("mon04_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon04_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 4: {
				PlayerPrefs.SetInt("mon05_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon05_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 5: {
				PlayerPrefs.SetInt("mon06_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon06_accessories_on_headdress", headdress01_on);				
                break;
			}
            case 6: {
				PlayerPrefs.SetInt("mon07_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon07_accessories_on_headdress", headdress01_on);				
                break;
			}
            // Case 7 writes the mon08_ keys, the last prefix this switch produces. Any larger
            // select_type has no case here, so its flags are never copied.
            case 7: {
				PlayerPrefs.SetInt("mon08_accessories_on_crown", crown01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_flow", flow01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_glasses", glasses01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_guitar", guitar01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_hairband", hairband01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_necklace", necklace01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_radio", radio01_on);
				PlayerPrefs.SetInt("mon08_accessories_on_headdress", headdress01_on);				
                break;
			}
        }

        // Destroy removes only this component, not its GameObject. The copy therefore happens once
        // each time the component is added and started.
        Destroy(this);
    }
	
    /// <summary>
    /// Update is empty and does no per-frame work.
    /// </summary>
    void Update()
    {

    }
	
	
}
