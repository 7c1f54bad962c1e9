/*
 * Swaps the necklace: any child named necklace is hidden, and accessories/necklace01 is
 * instantiated, renamed necklace and parented to the Bip01 Spine bone. It is then posed with one
 * of two fixed sets chosen by game_setting.select_type, and the component destroys itself.
 */
using UnityEngine;

public class add_necklace01 : MonoBehaviour
{
	void Start ()
	{
		GameObject hd_pre = Game.get_child_with_name (gameObject, "necklace");
		if (hd_pre != null) {
			hd_pre.SetActive (false);
		}
		GameObject bone = Game.get_child_with_name (gameObject, "Bip01 Spine");
		// With no spine bone, nothing is attached, yet the previous necklace remains hidden.
		if (bone == null) {
			Object.Destroy (this);
			return;
		}
		
		GameObject necklace = (GameObject)Object.Instantiate (Resources.Load ("accessories/necklace01"));
		necklace.name = "necklace";
		
		necklace.transform.parent = bone.transform;
		
		// A select_type of 2 takes the first pose set; every other value, including 0, takes the
		// second.
		if (game_setting.select_type == 2) {
			necklace.transform.localPosition = new Vector3 (-0.0847f, 0.0034f, 0.0002f);
			necklace.transform.localEulerAngles = new Vector3 (342.2224f, 270.3705f, 178.0063f);
			necklace.transform.localScale = new Vector3 (0.6831214f, 0.6674032f, 0.6738639f);
		} else {
			necklace.transform.localPosition = new Vector3 (-0.072102f, -0.00088366f, 0.00047788f);
			necklace.transform.localEulerAngles = new Vector3 (348.7774f, 270.3597f, 178.0493f);
			necklace.transform.localScale = new Vector3 (0.7207216f, 0.5688816f, 0.7109547f);
		}
		
		Object.Destroy (this);
	}
}
