/*
 * Hides any current radio child, loads accessories/radio03, names it radio, attaches it to the
 * Bip01 R Finger0 bone with a pose chosen by game_setting.select_type, and then removes this
 * component.
 */
using UnityEngine;

public class add_radio03 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "radio");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 R Finger0");
		if (bone == null) {
			Object.Destroy (this);
			return;
		}
		
		GameObject radio = (GameObject)Object.Instantiate (Resources.Load ("accessories/radio03"));
		radio.name = "radio";
		
		radio.transform.parent = bone.transform;
		
		// Both branches scale z below x and y: 0.8816193 against 1.263281 here, and 0.6674721
		// against about 0.956 in the other branch.
		if (game_setting.select_type == 2) {	
			radio.transform.localPosition = new Vector3 (-0.0362f, 0.0213f, -0.0733f);
			radio.transform.localEulerAngles = new Vector3 (30.31471f, 55.27874f, 5.587977f);
			radio.transform.localScale = new Vector3 (1.263281f, 1.263281f, 0.8816193f);
		} else {	
			radio.transform.localPosition = new Vector3 (-0.028258f, 0.013478f, -0.044277f);
			radio.transform.localEulerAngles = new Vector3 (30.52877f, 58.48956f, 8.794617f);
			radio.transform.localScale = new Vector3 (0.9564275f, 0.9564278f, 0.6674721f);
		}
		
		Object.Destroy (this);
	}
}
