/// <summary>
/// Fades this sprite out from its current alpha, subtracting deltaTime/fadeSpeed each frame, where
/// a fadeSpeed of 0 counts as 1. Once the alpha reaches 0 or below, the next frame sets
/// Accessories_room01.flow to 3 and removes this component.
/// </summary>
public class Accessories_room01_table_fade_out : UnityEngine.MonoBehaviour {
	public int fadeSpeed = 1;
	float alfa ;
	bool isDone;
	UnityEngine.Color matCol;
	UnityEngine.Color newColor;
	tk2dSprite sprite;
	
	// Use this for initialization
	void Start () {
		sprite = v2d.GetSp(this.gameObject);
		isDone = false;
		matCol = sprite.color;
		alfa = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(!isDone){
			// Starting from the sprite's current alpha means a partly transparent sprite finishes
			// sooner.
			alfa = sprite.color.a-UnityEngine.Time.deltaTime/((fadeSpeed==0)? 1:fadeSpeed);
			
			newColor = new UnityEngine.Color(matCol.r, matCol.g, matCol.b, alfa);
			sprite.color = newColor;
			isDone = (alfa<=0) ? true:false; 
			}
		else{
				Accessories_room01.flow = 3;
				Destroy(this);
			}
	}
}
