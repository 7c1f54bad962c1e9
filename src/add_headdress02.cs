/*
 * Hides any child named headdress, instantiates accessories/headdress02, names it headdress, hangs
 * it under the Bip01 Head bone with fixed offsets, rotation and scale, and destroys this
 * component.
 */
using UnityEngine;

public class add_headdress02 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "headdress");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Head");
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject headdress = (GameObject)Object.Instantiate (Resources.Load ("accessories/headdress02"));
		headdress.name = "headdress";

		// The parent is set first so that the local values below are measured in the head bone's
		// space.
		headdress.transform.parent = bone.transform;
		headdress.transform.localPosition = new Vector3(-0.09278861f, 0.03626264f, -0.002092594f);
		headdress.transform.localEulerAngles = new Vector3(90f, -90.75192f, 0f);
		headdress.transform.localScale = new Vector3(0.438063f, 0.3980551f, 0.4170693f);

		Object.Destroy (this);
	}
}
