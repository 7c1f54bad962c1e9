/*
 * Replaces any necklace child with a new accessories/necklace03 on the Bip01 Spine bone. The pose
 * is chosen from two fixed sets by game_setting.select_type, and the component then removes
 * itself.
 */
using UnityEngine;

public class add_necklace03 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "necklace");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Spine");
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace03"));
		necklace.name = "necklace";

		// This must come before the local values; otherwise they would be relative to the old
		// parent.
		necklace.transform.parent = bone.transform;

		// 2 uses the first set; any other select_type uses the second.
		if (game_setting.select_type == 2) {
			necklace.transform.localPosition = new Vector3 (-0.086f, 0.0006f, 0.0035f);
			necklace.transform.localEulerAngles = new Vector3 (342.0624f, 268.4027f, 185.055f);
			necklace.transform.localScale = new Vector3 (0.6844737f, 0.6939425f, 0.675198f);
		} else {
			necklace.transform.localPosition = new Vector3 (-0.068984f, -0.0040662f, -0.0016724f);
			necklace.transform.localEulerAngles = new Vector3 (348.6151f, 268.4499f, 184.869f);
			necklace.transform.localScale = new Vector3 (0.7207216f, 0.6187158f, 0.7109547f);
		}

		Object.Destroy (this);
	}
}
