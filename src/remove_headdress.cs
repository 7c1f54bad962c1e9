using UnityEngine;

/// <summary>
/// Same one-shot pattern as remove_hairband, for the "headdress" child.
/// </summary>
public class remove_headdress : MonoBehaviour
{
    void Start()
    {
		GameObject headdress = Game.child(gameObject,"headdress");
		if (headdress != null)
			headdress.SetActive (false);
		
		Destroy (this);
    }
}
