/*
 * Deactivates any current headdress child, attaches a new accessories/headdress04 to the Bip01
 * Head bone with fixed local position, rotation and scale, and then destroys this component.
 */
using UnityEngine;

public class add_headdress04 : MonoBehaviour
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

		GameObject headdress = (GameObject)Object.Instantiate (Resources.Load ("accessories/headdress04"));
		headdress.name = "headdress";

		// Parenting before setting local values makes the offsets relative to the head bone rather
		// than to the old parent.
		headdress.transform.parent = bone.transform;
		headdress.transform.localPosition = new Vector3(-0.09278861f, 0.03626264f, -0.002092594f);
		headdress.transform.localEulerAngles = new Vector3(90f, -90.75192f, 0f);
		headdress.transform.localScale = new Vector3(0.438063f, 0.3980551f, 0.4170693f);
	
		Object.Destroy (this);
	}
}
