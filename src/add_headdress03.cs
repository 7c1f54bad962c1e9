/*
 * Swaps in accessories/headdress03 under the Bip01 Head bone at a fixed local pose, after hiding
 * any existing headdress child, then removes this component so the work runs once.
 */
using UnityEngine;

public class add_headdress03 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "headdress");
		if (hd_pre != null) {
			hd_pre.SetActive (false);

		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Head");
		// If the bone is absent, the method returns early; the old headdress was already
		// deactivated above.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject headdress = (GameObject)Object.Instantiate (Resources.Load ("accessories/headdress03"));
		headdress.name = "headdress";

		headdress.transform.parent = bone.transform;
		headdress.transform.localPosition = new Vector3(-0.09278861f, 0.03626264f, -0.002092594f);
		headdress.transform.localEulerAngles = new Vector3(90f, -90.75192f, 0f);
		headdress.transform.localScale = new Vector3(0.438063f, 0.3980551f, 0.4170693f);

		Object.Destroy (this);
	}
}
