/*
 * Chooses the add-penguin button texture from the language_type preference. It reloads only when
 * the stored number differs from the one last applied, which is kept in lan.
 */
using UnityEngine;

public class mainmenu_lan_AddPenguin_init : MonoBehaviour {
	
	private int lan;
	
	// Use this for initialization
	void Start () {
		// Starting at 99, a value the switch never matches, forces a load on the first frame, even
		// when the preference is absent and reads as 0.
		lan = 99;
	}
	
	// Update is called once per frame
	void Update () {
		if (lan != PlayerPrefs.GetInt("language_type")){
			lan = PlayerPrefs.GetInt ("language_type");
			
			// Numbers 0, 1, 5, 6 and 12 fall back to the plain image. Numbers with no case leave
			// the texture as it was.
			switch(lan){
				case 0:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin");break;
				case 1:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin");break;
				case 2:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-Russian");break;
				case 3:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-traditional");break;
				case 4:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-German");break;
				case 5:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin");break;
				case 6:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin");break;
				case 7:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-spanish");break;
				case 8:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-italian");break;
				case 9:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-Franch");break;
				case 10:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-Turkish");break;
				case 11:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin-simple");break;
				case 12:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Add Penguin/add penguin");break;
			}
			
		}
	}
}
