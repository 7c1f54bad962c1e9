/*
 * Picks the language-specific Oops texture for this object's material once, based on the
 * language_type preference, and then removes the component. Several language codes share the
 * English texture.
 */
using UnityEngine;

public class searching_BB_2_MissContact_init : MonoBehaviour
{
	void Start()
	{
		// An unset preference reads as 0 and gets the English texture. A value outside 0 to 12
		// matches no case and leaves the material's texture unchanged.
		switch(PlayerPrefs.GetInt("language_type")){
		case 0:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-english");
			break;
		case 1:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-english");
			break;
		case 2:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-russian");
			break;
		case 3:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-tranditional");
			break;
		case 4:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-german");
			break;
		case 5:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-english");
			break;
		case 6:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-english");
			break;
		case 7:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-spanish");
			break;
		case 8:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-italian");
			break;
		case 9:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-Franch");
			break;
		case 10:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-turkish");
			break;
		case 11:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-simple");
			break;
		case 12:
			renderer.material.mainTexture=Game.get_sp("miss contact/Oops/Oops-english");
			break;
		}
		// The component only does one-time setup, so removing it after Start leaves just the
		// texture change behind.
		Destroy(this);
	}
}
