/*
 * Sets the "no" button texture from the saved language_type preference, then removes itself after
 * this single pass.
 */
using UnityEngine;

public class ChoseBall_No_init : MonoBehaviour
{
    void Start()
    {
		// A missing key reads as 0. Cases 0, 1, 5, 6 and 12 use no-english, and cases 3 and 11
		// share one image. Values outside 0 to 12 leave the current texture in place.
		switch(PlayerPrefs.GetInt("language_type"))
		{
		case 0:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-english");
			break;
		case 1:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-english");
			break;
		case 2:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-russian");
			break;
		case 3:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-simple.tranditional");
			break;
		case 4:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-german");
			break;
		case 5:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-english");			
			break;
		case 6:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-english");			
			break;
		case 7:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-spanish");			
			break;
		case 8:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-italian");			
			break;
		case 9:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-franch");			
			break;
		case 10:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-turkish");			
			break;
		case 11:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-simple.tranditional");			
			break;
		case 12:
			renderer.material.mainTexture = Game.get_sp("enter the land/yesno/no-english");			
			break;
		}
		Destroy(this);
    }
}
