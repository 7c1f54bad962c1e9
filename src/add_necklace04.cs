/*
 * Hides the current necklace child, loads accessories/necklace04, names it necklace, attaches it
 * to the Bip01 Spine bone with a pose chosen by game_setting.select_type, and then destroys this
 * component.
 */
using UnityEngine;

public class add_necklace04 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "necklace");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Spine");
		// No spine bone means the method returns without attaching, though the old necklace is
		// already hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace04"));
		necklace.name = "necklace";

		necklace.transform.parent = bone.transform;

		// Value 2 takes this pose; any other value falls to the else branch.
		if (game_setting.select_type == 2) {
			necklace.transform.localPosition = new Vector3 (-0.0852f, 0.0097f, 0.0013f);
			necklace.transform.localEulerAngles = new Vector3 (344.7868f, 269.5104f, 181.0924f);
			necklace.transform.localScale = new Vector3 (0.7049236f, 0.6814281f, 0.6953707f);
		} else {
			necklace.transform.localPosition = new Vector3 (-0.064581f, -0.00045901f, 0.0032589f);
			necklace.transform.localEulerAngles = new Vector3 (348.7125f, 269.4737f, 185.044f);
			necklace.transform.localScale = new Vector3 (0.7567577f, 0.5973256f, 0.7465023f);
		}

		Object.Destroy (this);
	}
}
