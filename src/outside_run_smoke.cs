/*
 * Animates three smoke objects on a timer of just over 0.9 s per step. Steps 0 to 2 switch on L, M
 * and H in turn. After that, flow alternates between 3 and 4 forever: step 3 shows L and H and
 * hides M, and step 4 shows only M and steps back to 3.
 */
using UnityEngine;

public class outside_run_smoke : MonoBehaviour {
  /// <summary>
  /// Starts at 0 by default, since Start does not set it.
  /// </summary>
  private int flow;
  private float time;

  // Use this for initialization
  void Start () {

  }
  
  // Update is called once per frame
  void Update () {
    time += Time.deltaTime;

    if (time > 0.9f) {
      switch (flow) {
      case 0:
        Game.obj_on ("smoke/smoke L");
        flow++;
        break;
        
      case 1:
        Game.obj_on ("smoke/smoke M");
        flow++;
        break;
        
      case 2:
        Game.obj_on ("smoke/smoke H");
        flow++;
        break;

      case 3:
        Game.obj_on ("smoke/smoke L");
        Game.obj_off ("smoke/smoke M");
        Game.obj_on ("smoke/smoke H");
        flow++;
        break;
        
      case 4:
        Game.obj_off ("smoke/smoke L");
        Game.obj_on ("smoke/smoke M");
        Game.obj_off ("smoke/smoke H");
        flow--;
        break;
        
      }
      // The timer resets after every step, so each state lasts one interval no matter which case
      // ran.
      time = 0f;
    }
  }
}
