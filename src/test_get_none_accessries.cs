using UnityEngine;

//=====下面是debug用測試==
public class test_get_none_accessries : MonoBehaviour 
{
    /// <summary>
    /// Clears ownership of every accessory key on each start, then removes itself.
    /// </summary>
    void Start()
    {
        PlayerPrefs.SetInt("accessories_crown01", 0);
        PlayerPrefs.SetInt("accessories_crown02", 0);
        PlayerPrefs.SetInt("accessories_crown03", 0);
        PlayerPrefs.SetInt("accessories_crown04", 0);
        PlayerPrefs.SetInt("accessories_flow01", 0);
        PlayerPrefs.SetInt("accessories_flow02", 0);
        PlayerPrefs.SetInt("accessories_flow03", 0);
        PlayerPrefs.SetInt("accessories_flow04", 0);
        PlayerPrefs.SetInt("accessories_glasses01", 0);
        PlayerPrefs.SetInt("accessories_glasses02", 0);
        PlayerPrefs.SetInt("accessories_glasses03", 0);
        PlayerPrefs.SetInt("accessories_glasses04", 0);
        PlayerPrefs.SetInt("accessories_glasses05", 0);
        PlayerPrefs.SetInt("accessories_glasses06", 0);
        PlayerPrefs.SetInt("accessories_glasses07", 0);
        PlayerPrefs.SetInt("accessories_glasses08", 0);
        PlayerPrefs.SetInt("accessories_guitar01", 0);
        PlayerPrefs.SetInt("accessories_guitar02", 0);
        PlayerPrefs.SetInt("accessories_guitar03", 0);
        PlayerPrefs.SetInt("accessories_guitar04", 0);
        PlayerPrefs.SetInt("accessories_guitar05", 0);
        PlayerPrefs.SetInt("accessories_hairband01", 0);
        PlayerPrefs.SetInt("accessories_hairband02", 0);
        PlayerPrefs.SetInt("accessories_hairband03", 0);
        PlayerPrefs.SetInt("accessories_hairband04", 0);
        PlayerPrefs.SetInt("accessories_necklace01", 0);
        PlayerPrefs.SetInt("accessories_necklace02", 0);
        PlayerPrefs.SetInt("accessories_necklace03", 0);
        PlayerPrefs.SetInt("accessories_necklace04", 0);
        PlayerPrefs.SetInt("accessories_necklace05", 0);
        PlayerPrefs.SetInt("accessories_necklace06", 0);
        PlayerPrefs.SetInt("accessories_radio01", 0);
        PlayerPrefs.SetInt("accessories_radio02", 0);
        PlayerPrefs.SetInt("accessories_radio03", 0);
        PlayerPrefs.SetInt("accessories_radio04", 0);
        PlayerPrefs.SetInt("accessories_headdress01", 0);
        PlayerPrefs.SetInt("accessories_headdress02", 0);
        PlayerPrefs.SetInt("accessories_headdress03", 0);
        PlayerPrefs.SetInt("accessories_headdress04", 0);
		
		Destroy(this);
    }

    void Update()
    {
    }
}
