using UnityEngine;

/// <summary>
/// Grows the pet as it moves down the screen to fake depth.
/// </summary>
public class outside_mommy_scale : MonoBehaviour {
  public static bool scale_flag = true;

  // Use this for initialization
  void Start () {
    scale_flag = true;
  }
  
  // Update is called once per frame
  void Update () {
    if (scale_flag)
    {
      // Examples: y = -51 gives scale 100; y = -422 gives depth 371 and scale 450.
      float depth = -(transform.position.y - -51f);
      
      float grow = 350f*(depth/371f);
      
      transform.localScale = new Vector3(100f+grow, 100f+grow, 100f+grow);
    }
  }
}
