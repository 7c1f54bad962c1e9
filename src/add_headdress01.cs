/*
 * Replaces the headdress on this character: any child named headdress is hidden, a new
 * accessories/headdress01 is attached to the Bip01 Head bone at a fixed local pose, and the
 * component then removes itself.
 */
using UnityEngine;

public class add_headdress01 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "headdress");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Head");
		// With no head bone, nothing is attached, but an earlier headdress stays hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject headdress = (GameObject)Object.Instantiate (Resources.Load ("accessories/headdress01"));
		headdress.name = "headdress";

		headdress.transform.parent = bone.transform;
		headdress.transform.localPosition = new Vector3(-0.09278861f, 0.03626264f, -0.002092594f);
		headdress.transform.localEulerAngles = new Vector3(90f, -90.75192f, 0f);
		headdress.transform.localScale = new Vector3(0.438063f, 0.3980551f, 0.4170693f);

		Object.Destroy (this);
	}
}
