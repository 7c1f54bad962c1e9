/*
 * Deactivates, rather than destroys, the child named guitar when it is present, then removes
 * itself.
 */
using UnityEngine;

public class remove_guitar : MonoBehaviour
{	
	void Start ()
	{  
		GameObject hd=Game.get_child_with_name(gameObject,"guitar");
		if (hd != null) {
			hd.SetActive(false);		
		}

		
		Object.Destroy (this);
	}
}
