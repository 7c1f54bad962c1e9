/*
 * Shows the select-language heading in the current language. It compares the language_type
 * preference with the last applied number each frame, so a choice made on the language page
 * appears on the next frame.
 */
using UnityEngine;

public class mainmenu_lan_title_init : MonoBehaviour {
	
	private int lan;
	
	// Use this for initialization
	void Start () {
		// 99 is never a case below, so the first frame always counts as a change and loads a
		// texture.
		lan = 99;
	}
	
	// Update is called once per frame
	void Update () {
		if (lan != PlayerPrefs.GetInt("language_type")){
			lan = PlayerPrefs.GetInt ("language_type");
			
			// Numbers 0, 1, 5, 6 and 12 get the English heading. Any number without a case keeps
			// the previous texture, which at start is whatever the material already had.
			switch(lan){
				case 0:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-english");break;
				case 1:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-english");break;
				case 2:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-russian");break;
				case 3:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-tranditional");break;
				case 4:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-german");break;
				case 5:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-english");break;
				case 6:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-english");break;
				case 7:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-spanish");break;
				case 8:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-italian");break;
				case 9:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-franch");break;
				case 10:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-turkish");break;
				case 11:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-simple");break;
				case 12:renderer.material.mainTexture = Game.get_sp ("Mainmenu/language page/select language-english");break;
			}
			
		}
	}
}
