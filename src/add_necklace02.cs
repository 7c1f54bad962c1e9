/*
 * Hides any child named necklace, attaches a new accessories/necklace02 to the Bip01 Spine bone,
 * applies one of two fixed poses picked by game_setting.select_type, and removes this component.
 */
using UnityEngine;

public class add_necklace02 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "necklace");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Spine");
		// A missing bone ends the method before anything is loaded, leaving the old necklace
		// hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}

		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace02"));
		necklace.name = "necklace";

		// The parent is set before the pose, so the offsets below are in the spine bone's local
		// space.
		necklace.transform.parent = bone.transform;

		// Only the value 2 selects this branch; the scales here are far smaller than in the other
		// necklaces.
		if (game_setting.select_type == 2) {
			necklace.transform.localPosition = new Vector3 (-0.0866f, 0.0019f, 0.0006f);
			necklace.transform.localEulerAngles = new Vector3 (288.1921f, 281.4718f, 168.0106f);
			necklace.transform.localScale = new Vector3 (0.2275011f, 0.1704305f, 0.2562046f);
		} else {	
			necklace.transform.localPosition = new Vector3 (-0.074346f, 0.0056608f, 0.0015804f);
			necklace.transform.localEulerAngles = new Vector3 (294.6495f, 278.5623f, 171.1309f);
			necklace.transform.localScale = new Vector3 (0.2168891f, 0.1624805f, 0.2139498f);	
		}

		Object.Destroy (this);
	}
}
