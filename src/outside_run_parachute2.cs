using UnityEngine;

/// <summary>
/// Same as outside_run_parachute, but follows outside_get_command.new_mon.
/// </summary>
public class outside_run_parachute2 : MonoBehaviour {
  public static int flow = 0;
  
  // Use this for initialization
  void Start () {
    flow = 0;
  }
  
  // Update is called once per frame
  void Update () {
    switch (flow) {
    case 0:
      transform.position = new Vector3 (outside_get_command.new_mon.transform.position.x, outside_get_command.new_mon.transform.position.y+200f, 1400f);
      break;
      
    case 1:
      Game.obj_off (gameObject);
      Destroy (this);
      flow++;
      break;
    }
  }
}
