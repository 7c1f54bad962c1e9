using UnityEngine;

public class Restaurant_init_bg : MonoBehaviour {

	// Use this for initialization
	void Start () {
		tk2dSprite sp = v2d.GetSp(gameObject);
		// Only select_type values 0 to 2 change the sprite. Others keep the sprite set in the
		// scene.
		switch(game_setting.select_type){
		case 0:
			sp.SetSprite("bg02");
			break;
		case 1:
			sp.SetSprite("bg06");
			break;
		case 2:
			sp.SetSprite("bg white");
			break;
		}

		// The setup is needed only once, so the component removes itself after Start.
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
