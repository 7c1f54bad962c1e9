using UnityEngine;

/// <summary>
/// Keeps the parachute 200 units above the pet; flow 1 hides it and removes this script once.
/// </summary>
public class outside_run_parachute : MonoBehaviour {
  public static int flow = 0;
  
  // Use this for initialization
  void Start () {
    flow = 0;
  }
  
  // Update is called once per frame
  void Update () {
    switch (flow) {
    case 0:
      transform.position = new Vector3 (outside_obj.mon.transform.position.x, outside_obj.mon.transform.position.y+200f, 1400f);
      break;
      
    case 1:
      Game.obj_off (gameObject);
      Destroy (this);
      flow++;
      break;
    }
  }
}
