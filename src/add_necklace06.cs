/*
 * Hides any child named necklace, instantiates accessories/necklace06, parents it to the Bip01
 * Spine bone, poses it using one of two fixed sets depending on game_setting.select_type, and then
 * destroys this component.
 */
using UnityEngine;

public class add_necklace06 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "necklace");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Spine");
		// With no spine bone, nothing is attached, while the old necklace remains hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace06"));
		necklace.name = "necklace";

		necklace.transform.parent = bone.transform;

		// 2 picks this pose; any other value uses the else branch.
		if (game_setting.select_type == 2) {

			necklace.transform.localPosition = new Vector3 (-0.091f, 0.0053f, -0.0009f);
			necklace.transform.localEulerAngles = new Vector3 (339.1051f, 268.5701f, 185.2954f);
			necklace.transform.localScale = new Vector3 (0.646827f, 0.637825f, 0.7109547f);
		} else {
			necklace.transform.localPosition = new Vector3 (-0.076285f, -0.0014733f, -0.00075335f);
			necklace.transform.localEulerAngles = new Vector3 (348.7125f, 269.4737f, 185.044f);
			necklace.transform.localScale = new Vector3 (0.7207216f, 0.5688816f, 0.7109547f);
		}

		Object.Destroy (this);
	}
}
