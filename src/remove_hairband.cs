using UnityEngine;

/// <summary>
/// Hides the child named "hairband" once on start, then removes only this component so the model
/// stays. A missing child is skipped.
/// </summary>
public class remove_hairband : MonoBehaviour
{
    void Start()
    {
		GameObject hairband = Game.child(gameObject,"hairband");
		if (hairband != null)
			hairband.SetActive (false);
		
		// Destroying the component rather than the object keeps the model and leaves the hidden
		// state in place.
		Destroy (this);
    }
}
