/*
 * Hides the child named glasses, if found, and then removes this component from the object.
 */
using UnityEngine;

public class remove_glasses : MonoBehaviour
{	
	void Start ()
	{
		
		GameObject hd=Game.get_child_with_name(gameObject,"glasses");
		if (hd != null) {
			hd.SetActive(false);		
		}

		
		Object.Destroy (this);
	}
}
