/*
 * Picks the playable character when the scene loads and publishes it and the parachute through
 * static fields for the other outside components. select_type 0 to 2 each choose one of three
 * scene objects and deactivate the other two. The chosen object is renamed "mon" and gets scale,
 * eye and accessory components. Other select_type values match no case.
 */
using UnityEngine;

public class outside_obj : MonoBehaviour {
  public static GameObject mon = null;
  public static GameObject Parachute;
  
  void Awake () {
    gameObject.AddComponent ("accessories_on_load");

    // GameObject.Find returns only active objects, so each object looked up here must be active in
    // the scene at load.
    Parachute = GameObject.Find ("Parachute");

    switch(game_setting.select_type)
    {
    case 0:
      mon = GameObject.Find ("BearPink");
      GameObject.Find ("BearBlue").SetActive(false);
      GameObject.Find ("gray_dog").SetActive(false);
      break;
      
    case 1:
      mon = GameObject.Find ("BearBlue");
      GameObject.Find ("BearPink").SetActive(false);
      GameObject.Find ("gray_dog").SetActive(false);
      break;

    case 2:
      mon = GameObject.Find ("gray_dog");
      GameObject.Find ("BearBlue").SetActive(false);
      GameObject.Find ("BearPink").SetActive(false);
      break;
    }
    // Renaming to "mon" gives the chosen character the same name whichever type was picked.
    mon.name = "mon";

    mon.AddComponent ("outside_mommy_scale");
    mon.AddComponent ("outside_eye");
    mon.AddComponent ("mon_init_accessories");
  }
}
