/*
 * Sets the language button's texture to the version for the current language_type. It re-reads the
 * preference every frame and reacts only to changes.
 */
using UnityEngine;

public class mainmenu_lan_button_init : MonoBehaviour {
	
	private int lan;
	
	// Use this for initialization
	void Start () {
		// The sentinel 99 differs from the 0 returned for a missing key and from every number the
		// language page writes, so the texture is applied on the first Update.
		lan = 99;
	}
	
	// Update is called once per frame
	void Update () {
		if (lan != PlayerPrefs.GetInt("language_type")){
			lan = PlayerPrefs.GetInt ("language_type");
			
			// Unlisted numbers change nothing. Numbers 0, 1, 5, 6 and 12 all show the English
			// button.
			switch(lan){
				case 0:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-English02");break;
				case 1:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-English02");break;
				case 2:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-Russian02");break;
				case 3:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-Traditional02");break;
				case 4:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-german02");break;
				case 5:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-English02");break;
				case 6:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-English02");break;
				case 7:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-Spanish02");break;
				case 8:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-italian02");break;
				case 9:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-french02");break;
				case 10:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-turkish02");break;
				case 11:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-simplifies02");break;
				case 12:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/btn-English02");break;
			}
			
		}
	}
}
