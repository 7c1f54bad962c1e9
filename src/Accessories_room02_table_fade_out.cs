/*
 * Fades this sprite out by deltaTime / fadeSpeed of alpha per frame, with a fadeSpeed of 0 counted
 * as 1. On the frame after alpha reaches 0 or below, it sets Accessories_room02.flow to 3 and
 * removes itself.
 */
using UnityEngine;

public class Accessories_room02_table_fade_out : MonoBehaviour {
	private bool isDone;
	private Color matCol;
	private Color newColor;
	private float alfa;
	public int fadeSpeed = 1;
	private tk2dSprite  sprite;
	
	void Start () {
		sprite = v2d.GetSp (gameObject);
		isDone = false;
		matCol = sprite.color;
		alfa=0f;
	}
	
	// Update is called once per frame
	void Update () {
		if (!isDone) {
			alfa = sprite.color.a - ((Time.deltaTime) / ((fadeSpeed == 0) ? 1 : fadeSpeed));
			newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
			sprite.color = newColor;
			isDone = (alfa <= 0) ? true : false;
		} else {
			Accessories_room02.flow = 3;
			Destroy (this);
		}
	}
}
