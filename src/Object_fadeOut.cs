/// <summary>
/// Fades the object's material colour to transparent in about 1 second, then removes itself.
/// </summary>
public class Object_fadeOut : UnityEngine.MonoBehaviour {
	public int fadeSpeed = 1;
	float alfa ;
	bool isDone;
	UnityEngine.Color matCol;
	UnityEngine.Material mat;
	
	// Use this for initialization
	void Start () {
		mat = renderer.material;
		isDone = false;
		matCol = mat.color;
		alfa = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if(!isDone){
			// With fadeSpeed 1, a full fade takes about 1 second.
			alfa = mat.color.a-UnityEngine.Time.deltaTime/((fadeSpeed==0)? 1:fadeSpeed);
			if(alfa < 0){
				alfa = 0;
			}
			mat.color = new UnityEngine.Color(matCol.r, matCol.g, matCol.b, alfa);
			isDone = (alfa<=0) ? true:false; 
		}
		else{
			Destroy(this);
		}
	}
}
