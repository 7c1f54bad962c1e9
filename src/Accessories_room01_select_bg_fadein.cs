/// <summary>
/// Fades this sprite in from transparent. Start zeroes the alpha and places the sprite at (382,
/// 238, 1600). Update raises the alpha each frame until it passes 1, then on the next frame sets
/// Accessories_room01.flow to 4 and removes itself.
/// </summary>
public class Accessories_room01_select_bg_fadein : UnityEngine.MonoBehaviour {
	float alfa ;
	int fadeSpeed = 1;
	bool isDone;
	UnityEngine.Color matCol;
	UnityEngine.Color newColor;
	tk2dSprite sprite;
	
	// Use this for initialization
	void Start () {
		alfa = 0;
		isDone = false;
		sprite = v2d.GetSp(this.gameObject);
		matCol = sprite.color;
		matCol.a = 0.0f;
		sprite.color = matCol;
	
		this.transform.localPosition = new UnityEngine.Vector3(382,238,1600);
		this.transform.localEulerAngles = new UnityEngine.Vector3(0,0,0);
		this.transform.localScale = new UnityEngine.Vector3(1,1,1);
	}
	
	// Update is called once per frame
	void Update () {
		if(!isDone){
		// Alpha grows by deltaTime/fadeSpeed, so with fadeSpeed 1 the fade takes about one second.
		// A fadeSpeed of 0 is treated as 1, which avoids dividing by zero.
		alfa = sprite.color.a+UnityEngine.Time.deltaTime/((fadeSpeed==0)? 1:fadeSpeed);
			if(alfa>1){
				isDone = true;
				alfa = 1;
			}
			
			newColor = new UnityEngine.Color(matCol.r, matCol.g, matCol.b, alfa);
			sprite.color = newColor;
	
		}else{
			Accessories_room01.flow = 4 ; 
			Destroy(this);
		}
	}
}
