/*
 * Hides any child named radio, attaches a new accessories/radio01 to the Bip01 R Finger0 bone with
 * a pose chosen by game_setting.select_type, and then removes this component.
 */
using UnityEngine;

public class add_radio01 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "radio");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}


		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 R Finger0");
		// If the finger bone is missing, the method returns without attaching; the old radio is
		// already hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject radio = (GameObject)Object.Instantiate (Resources.Load ("accessories/radio01"));
		radio.name = "radio";
	
		radio.transform.parent = bone.transform;
	
		// Value 2 uses the larger uniform scale of 1.263281; any other value uses about 0.956.
		if (game_setting.select_type == 2) {
				radio.transform.localPosition = new Vector3 (-0.0362f, 0.0213f, -0.0733f);
				radio.transform.localEulerAngles = new Vector3 (30.31471f, 55.27874f, 5.587977f);
				radio.transform.localScale = new Vector3 (1.263281f, 1.263281f, 1.263281f);
		} else {
				radio.transform.localPosition = new Vector3 (-0.02825816f, 0.01347847f, -0.04427671f);
				radio.transform.localEulerAngles = new Vector3 (30.52877f, 58.48956f, 8.794617f);
				radio.transform.localScale = new Vector3 (0.9564275f, 0.9564278f, 0.9564276f);
		}

		Object.Destroy (this);
	}
}
