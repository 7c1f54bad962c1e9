/*
 * Deactivates the child named flow when it is present, then destroys this component.
 */
using UnityEngine;

public class remove_flow : MonoBehaviour
{	
	void Start ()
	{
		
		GameObject hd=Game.get_child_with_name(gameObject,"flow");
		if (hd != null) {
			hd.SetActive(false);		
		}

		
		Object.Destroy (this);
	}
}
