/*
 * Sets this object's texture to the "enter the land" image that matches the saved language_type
 * preference. It then removes itself, so the choice is made once when the component starts.
 */
using UnityEngine;

public class ChoseBall_EnterTheLand_init : MonoBehaviour
{
    void Start()
    {
		// GetInt returns 0 when the key was never saved, which selects case 0. Languages 0, 1, 5,
		// 6 and 12 share entry the land-1. A value outside 0 to 12 matches no case and keeps the
		// texture already on the material.
		switch(PlayerPrefs.GetInt("language_type"))
		{
		case 0:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-1");
			break;
		case 1:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-1");
			break;
		case 2:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-russian");
			break;
		case 3:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-traditional");
			break;
		case 4:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-german");
			break;
		case 5:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-1");			
			break;
		case 6:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-1");			
			break;
		case 7:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-spanish");			
			break;
		case 8:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-italian");			
			break;
		case 9:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-franch");			
			break;
		case 10:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-turkish");			
			break;
		case 11:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-simple");			
			break;
		case 12:
			renderer.material.mainTexture = Game.get_sp("enter the land/Entry The Land/entry the land-1");			
			break;
		}
		// Runs whether or not a case matched.
		Destroy(this);
    }
}
