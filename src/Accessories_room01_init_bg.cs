/// <summary>
/// Picks the background sprite that belongs to the chosen pet, then removes itself.
/// </summary>
public class Accessories_room01_init_bg : UnityEngine.MonoBehaviour {
	// Use this for initialization
	void Start () {
		tk2dSprite spr = v2d.GetSp(this.gameObject);
		// Any select_type outside 0 to 2 keeps the sprite the prefab already has.
		switch(game_setting.select_type){
			case 0:
				spr.SetSprite("acc01 bg02");
			break;
			case 1:
				spr.SetSprite("acc01 bg06");
			break;
			case 2:
				spr.SetSprite("acc01 bg white");
			break;
		}
		Destroy(this);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
