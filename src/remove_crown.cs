/*
 * Hides the child named crown, if one is found, and then removes this component.
 */
using UnityEngine;

public class remove_crown : MonoBehaviour
{	
	void Start ()
	{
		
		GameObject hd=Game.get_child_with_name(gameObject,"crown");
		if (hd != null) {
			hd.SetActive(false);		
		}

		
		Object.Destroy (this);
	}
}
