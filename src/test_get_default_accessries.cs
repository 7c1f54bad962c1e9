using UnityEngine;

/// <summary>
/// Writes the default ownership set only when "first_app_open" is 0 or absent, and tells
/// game_setting whether this is a first launch.
/// </summary>
public class test_get_default_accessries : MonoBehaviour 
{
	void Start()
	{
		// GetInt falls back to 0 when the key was never saved, so a fresh install takes this
		// branch.
		if ( PlayerPrefs.GetInt("first_app_open", 0) == 0 )
		{
			Debug.Log("first run Talretra Penguin");
			game_setting.FirstOpenApp = true;
			
			// Owned by default: crown01, flow01, glasses03, guitar01, hairband01, necklace01,
			// radio01, headdress01. Every other key is written as 0.
			PlayerPrefs.SetInt("accessories_crown01", 1);
	        PlayerPrefs.SetInt("accessories_crown02", 0);
	        PlayerPrefs.SetInt("accessories_crown03", 0);
	        PlayerPrefs.SetInt("accessories_crown04", 0);
	        PlayerPrefs.SetInt("accessories_flow01", 1);
	        PlayerPrefs.SetInt("accessories_flow02", 0);
	        PlayerPrefs.SetInt("accessories_flow03", 0);
	        PlayerPrefs.SetInt("accessories_flow04", 0);
	        PlayerPrefs.SetInt("accessories_glasses01", 0);
	        PlayerPrefs.SetInt("accessories_glasses02", 0);
	        PlayerPrefs.SetInt("accessories_glasses03", 1);
	        PlayerPrefs.SetInt("accessories_glasses04", 0);
	        PlayerPrefs.SetInt("accessories_glasses05", 0);
	        PlayerPrefs.SetInt("accessories_glasses06", 0);
	        PlayerPrefs.SetInt("accessories_glasses07", 0);
	        PlayerPrefs.SetInt("accessories_glasses08", 0);
	        PlayerPrefs.SetInt("accessories_guitar01", 1);
	        PlayerPrefs.SetInt("accessories_guitar02", 0);
	        PlayerPrefs.SetInt("accessories_guitar03", 0);
	        PlayerPrefs.SetInt("accessories_guitar04", 0);
	        PlayerPrefs.SetInt("accessories_guitar05", 0);
	        PlayerPrefs.SetInt("accessories_hairband01", 1);
	        PlayerPrefs.SetInt("accessories_hairband02", 0);
	        PlayerPrefs.SetInt("accessories_hairband03", 0);
	        PlayerPrefs.SetInt("accessories_hairband04", 0);
	        PlayerPrefs.SetInt("accessories_necklace01", 1);
	        PlayerPrefs.SetInt("accessories_necklace02", 0);
	        PlayerPrefs.SetInt("accessories_necklace03", 0);
	        PlayerPrefs.SetInt("accessories_necklace04", 0);
	        PlayerPrefs.SetInt("accessories_necklace05", 0);
	        PlayerPrefs.SetInt("accessories_necklace06", 0);
	        PlayerPrefs.SetInt("accessories_radio01", 1);
	        PlayerPrefs.SetInt("accessories_radio02", 0);
	        PlayerPrefs.SetInt("accessories_radio03", 0);
	        PlayerPrefs.SetInt("accessories_radio04", 0);
	        PlayerPrefs.SetInt("accessories_headdress01", 1);
	        PlayerPrefs.SetInt("accessories_headdress02", 0);
	        PlayerPrefs.SetInt("accessories_headdress03", 0);
	        PlayerPrefs.SetInt("accessories_headdress04", 0);
	        // Set last, so the defaults are written once and later launches keep whatever the
	        // player has earned.
	        PlayerPrefs.SetInt("first_app_open", 1);
		 }
		 else
		 {
			Debug.Log("Second+ run Talretra Penguin");
			game_setting.FirstOpenApp = false;
		 }
		 
		Destroy(this);
    }
}
