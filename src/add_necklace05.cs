/*
 * Swaps the necklace for accessories/necklace05 on the Bip01 Spine bone after hiding any existing
 * necklace child. Position, rotation and scale come from one of two fixed sets selected by
 * game_setting.select_type, and the component then removes itself.
 */
using UnityEngine;

public class add_necklace05 : MonoBehaviour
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

		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace05"));
		necklace.name = "necklace";

		// The parent is assigned first so the following local values apply in the spine bone's
		// space.
		necklace.transform.parent = bone.transform;

		// Only select_type 2 reaches this branch; the else branch shares its scale with
		// necklace01.
		if (game_setting.select_type == 2) {
			necklace.transform.localPosition = new Vector3 (-0.0957f, 0.0012f, -0.0001f);
			necklace.transform.localEulerAngles = new Vector3 (342.0675f, 270.1247f, 178.7883f);
			necklace.transform.localScale = new Vector3 (0.7861779f, 0.6944075f, 0.7755239f);
		} else {
			necklace.transform.localPosition = new Vector3 (-0.083169f, -0.0021096f, -0.00059994f);
			necklace.transform.localEulerAngles = new Vector3 (348.6227f, 270.1211f, 178.8028f);
			necklace.transform.localScale = new Vector3 (0.7207216f, 0.5688816f, 0.7109547f);
		}

		Object.Destroy (this);
	}
}
