using UnityEngine;

/// <summary>
/// Same one-shot pattern, for the "radio" child.
/// </summary>
public class remove_radio : MonoBehaviour
{
    void Start()
    {
		GameObject radio = Game.child(gameObject,"radio");
		if (radio != null)
			radio.SetActive (false);
		
		Destroy (this);
    }
}
