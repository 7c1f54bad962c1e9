using UnityEngine;

/// <summary>
/// Same one-shot pattern, for the "necklace" child.
/// </summary>
public class remove_necklace : MonoBehaviour
{
    void Start()
    {
		GameObject necklace = Game.child(gameObject,"necklace");
		if (necklace != null)
			necklace.SetActive (false);
		
		Destroy (this);
    }
}
