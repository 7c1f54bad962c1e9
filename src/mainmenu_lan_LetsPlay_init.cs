/*
 * Matches the play button's texture to the selected language. It checks PlayerPrefs once per frame
 * and assigns a texture only on the frame the value changes.
 */
using UnityEngine;

public class mainmenu_lan_LetsPlay_init : MonoBehaviour {
	
	private int lan;
	
	// Use this for initialization
	void Start () {
		// lan holds the language last applied. Setting it to 99 makes the first comparison fail,
		// so a texture is set immediately.
		lan = 99;
	}
	
	// Update is called once per frame
	void Update () {
		if (lan != PlayerPrefs.GetInt("language_type")){
			lan = PlayerPrefs.GetInt ("language_type");
			
			// Numbers 0, 1, 5, 6 and 12 share "play icon-1". check_touch on the language page
			// writes only 1–4 and 7–11.
			switch(lan){
				case 0:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-1");break;
				case 1:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-1");break;
				case 2:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-rissian");break;
				case 3:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-tranditional");break;
				case 4:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-german");break;
				case 5:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-1");break;
				case 6:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-1");break;
				case 7:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-spanish");break;
				case 8:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-italian");break;
				case 9:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-franch");break;
				case 10:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-turkish");break;
				case 11:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-simple");break;
				case 12:renderer.material.mainTexture = Game.get_sp ("Mainmenu/Let Play/play icon-1");break;
			}
			
		}
	}
}
