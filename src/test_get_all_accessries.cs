using UnityEngine;

/// <summary>
/// Marks every accessory key as owned (1) on each start, overwriting saved ownership, then removes
/// itself.
/// </summary>
public class test_get_all_accessries : MonoBehaviour 
{
    void Start()
    {
        PlayerPrefs.SetInt("accessories_crown01", 1);
        PlayerPrefs.SetInt("accessories_crown02", 1);
        PlayerPrefs.SetInt("accessories_crown03", 1);
        PlayerPrefs.SetInt("accessories_crown04", 1);
        PlayerPrefs.SetInt("accessories_flow01", 1);
        PlayerPrefs.SetInt("accessories_flow02", 1);
        PlayerPrefs.SetInt("accessories_flow03", 1);
        PlayerPrefs.SetInt("accessories_flow04", 1);
        PlayerPrefs.SetInt("accessories_glasses01", 1);
        PlayerPrefs.SetInt("accessories_glasses02", 1);
        PlayerPrefs.SetInt("accessories_glasses03", 1);
        PlayerPrefs.SetInt("accessories_glasses04", 1);
        PlayerPrefs.SetInt("accessories_glasses05", 1);
        PlayerPrefs.SetInt("accessories_glasses06", 1);
        PlayerPrefs.SetInt("accessories_glasses07", 1);
        PlayerPrefs.SetInt("accessories_glasses08", 1);
        PlayerPrefs.SetInt("accessories_guitar01", 1);
        PlayerPrefs.SetInt("accessories_guitar02", 1);
        PlayerPrefs.SetInt("accessories_guitar03", 1);
        PlayerPrefs.SetInt("accessories_guitar04", 1);
        PlayerPrefs.SetInt("accessories_guitar05", 1);
        PlayerPrefs.SetInt("accessories_hairband01", 1);
        PlayerPrefs.SetInt("accessories_hairband02", 1);
        PlayerPrefs.SetInt("accessories_hairband03", 1);
        PlayerPrefs.SetInt("accessories_hairband04", 1);
        PlayerPrefs.SetInt("accessories_necklace01", 1);
        PlayerPrefs.SetInt("accessories_necklace02", 1);
        PlayerPrefs.SetInt("accessories_necklace03", 1);
        PlayerPrefs.SetInt("accessories_necklace04", 1);
        PlayerPrefs.SetInt("accessories_necklace05", 1);
        PlayerPrefs.SetInt("accessories_necklace06", 1);
        PlayerPrefs.SetInt("accessories_radio01", 1);
        PlayerPrefs.SetInt("accessories_radio02", 1);
        PlayerPrefs.SetInt("accessories_radio03", 1);
        PlayerPrefs.SetInt("accessories_radio04", 1);
        PlayerPrefs.SetInt("accessories_headdress01", 1);
        PlayerPrefs.SetInt("accessories_headdress02", 1);
        PlayerPrefs.SetInt("accessories_headdress03", 1);
        PlayerPrefs.SetInt("accessories_headdress04", 1);
		
		Destroy(this);
    }

    void Update()
    {
    }
}
