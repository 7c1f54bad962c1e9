/*
 * Keeps the main title image in step with the saved language by swapping the texture whenever the
 * language_type preference changes. Because it polls every frame, a new choice shows on the next
 * frame without any other call.
 */
using UnityEngine;

public class mainmenu_bg01_init : MonoBehaviour {
	
	private int lan;
	
	// Use this for initialization
	void Start () {
		// 99 is outside the 0–12 range the switch handles, so the first Update always sees a
		// change and loads the texture.
		lan = 99;
	}
	
	// Update is called once per frame
	void Update () {
		if (lan != PlayerPrefs.GetInt("language_type")){
			lan = PlayerPrefs.GetInt ("language_type");
			
			// Numbers 0, 1, 5, 6, 9 and 12 all use the English image. Any number below 0 or above
			// 12 keeps the current texture.
			switch(lan){
				case 0:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
				case 1:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
				case 2:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-russian");break;
				case 3:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/main menu-tranditional");break;
				case 4:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-german");break;
				case 5:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
				case 6:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
				case 7:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-spanish");break;
				case 8:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/main menu-italian");break;
				case 9:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
				case 10:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/main menu-turkish");break;
				case 11:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/main menu-simple");break;
				case 12:renderer.material.mainTexture = Game.get_sp ("Mainmenu/main title/mainmenu-english");break;
			}
			
		}
	}
}
