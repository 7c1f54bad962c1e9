/*
 * A MonoBehaviour with empty Start and Update, so attaching it has no effect.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	
	void Start () {
	
	}
	
  
  void Update () {
  
  }
}
