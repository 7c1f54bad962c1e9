using UnityEngine;

/// <summary>
/// Hides the child named "hairband" once on start, then removes only this component so the model
/// stays. A missing child is skipped.
/// </summary>
public class remove_hairband : MonoBehaviour
{
    void Start()
    {
		GameObject hairband = Game.child(gameObject,"hairband");
		if (hairband != null)
			hairband.SetActive (false);
		
		// Destroying the component rather than the object keeps the model and leaves the hidden
		// state in place.
		Destroy (this);
    }
}



/// <summary>
/// Same one-shot pattern as remove_hairband, for the "headdress" child.
/// </summary>
public class remove_headdress : MonoBehaviour
{
    void Start()
    {
		GameObject headdress = Game.child(gameObject,"headdress");
		if (headdress != null)
			headdress.SetActive (false);
		
		Destroy (this);
    }
}



/// <summary>
/// Same one-shot pattern, for the "necklace" child.
/// </summary>
public class remove_necklace : MonoBehaviour
{
    void Start()
    {
		GameObject necklace = Game.child(gameObject,"necklace");
		if (necklace != null)
			necklace.SetActive (false);
		
		Destroy (this);
    }
}



/// <summary>
/// Same one-shot pattern, for the "radio" child.
/// </summary>
public class remove_radio : MonoBehaviour
{
    void Start()
    {
		GameObject radio = Game.child(gameObject,"radio");
		if (radio != null)
			radio.SetActive (false);
		
		Destroy (this);
    }
}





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
