/*
 * Places this sprite at (382, 238, 1600) with zero rotation and unit scale, starting fully
 * transparent. It then fades the sprite in over about fadeSpeed seconds and, once opaque, sets
 * Accessories_room02.flow to 6 and removes itself.
 */
using UnityEngine;

public class Accessories_room02_select_bg_fadein : MonoBehaviour {
	private float alfa;
	private bool isDone;
	private Color matCol;
	private Color newColor;
	private int fadeSpeed = 1;
	private tk2dSprite sprite;
	
	void Start () {
		
		alfa = 0.0f;
		isDone = false;
		sprite = v2d.GetSp (gameObject);
		matCol = sprite.color;
	
		matCol.a = 0;
		sprite.color = matCol;
		
		gameObject.transform.localPosition = new Vector3 (382f, 238f, 1600f);
		gameObject.transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
		gameObject.transform.localScale =  new Vector3 (1f, 1f, 1f);
	}
	
	// Update is called once per frame
	void Update () {
		if (!isDone) {
			// Alpha rises by deltaTime / fadeSpeed each frame, and a fadeSpeed of 0 is treated as
			// 1. Once alpha passes 1 it is clamped and isDone is set, so flow changes on the
			// following frame.
			alfa = sprite.color.a + ((Time.deltaTime) / ((fadeSpeed == 0) ? 1 : fadeSpeed));
			if (alfa > 1.0f) {
				isDone = true;
				alfa = 1.0f;	
			}
			newColor = new Color(matCol.r, matCol.g, matCol.b, alfa);
			sprite.color = newColor;
		} else {
			Accessories_room02.flow = 6;
			Destroy (this);
		}
	}
}
