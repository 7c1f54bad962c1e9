/*
 * Walks the object this component is attached to along a path picked by game_setting.select_type,
 * then hands control back to the outside scene. Start first builds an iTweenPath through
 * init_path. It then starts a linear iTween.MoveTo whose duration comes from walk_speed at the
 * same index. When the move finishes, iTween calls mommy_backhome_end on this object, which sets
 * outside_main.flow to 6 and removes both the path and this component. Both tables cover
 * select_type 0 to 7: walk_speed has eight entries and init_path has eight cases.
 */
using UnityEngine;

public class outside_go_out_home : MonoBehaviour {
  public const string WALK_ANIM = "walk";

  /// <summary>
  /// Seconds the whole walk takes, indexed by select_type. With linear easing the same path in more
  /// time means a slower walk; for example, type 3 covers its five nodes in 6 seconds, type 0 its
  /// four nodes in 8.
  /// </summary>
  private float[] walk_speed = {
    8f,
    8f,
    8f,
    6f,
    5f,
    5f,
    7f,
    5f
  };

  // Use this for initialization
  void Start () {
    init_path ();
    iTweenConstantSpeed.trun_point (gameObject);
    // The move starts after a 0.1 s delay and runs once. oncompletetarget sends the completion
    // message to this gameObject, so the private mommy_backhome_end here receives the string
    // "end".
    iTween.MoveTo (gameObject, iTween.Hash (
      "path", iTweenPath.GetPath("123"),
      "time", walk_speed[game_setting.select_type],
      "easeType", iTween.EaseType.linear,
      "delay", .1f,
      "loopType", "none",
      "oncomplete", "mommy_backhome_end",
      "oncompleteparams", "end",
      "oncompletetarget", gameObject
      )
    );
		this.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
		Bear.play (0, true);
  }
  
  /// <summary>
  /// Runs once, when the walk ends. Setting outside_main.flow to 6 lets its Update go on to step 7,
  /// which adds the random-move and touch components to the same object. Destroying this component
  /// last keeps it from doing anything further.
  /// </summary>
  private void mommy_backhome_end(string f)
  {
    // Removes the iTweenPath added by init_path so it does not stay on the object after the walk.
    Destroy(gameObject.GetComponent("iTweenPath"));		
		outside_main.flow = 6;
		this.transform.localEulerAngles = new Vector3(0f, 180f, 0f);    
		Bear.play (7, false);
		Destroy(this);
  }

  /// <summary>
  /// Adds an iTweenPath to the object, hides it, and fills its nodes for the current select_type.
  /// Types 0 and 2 share the same nodes, as do types 4 and 5. For types 3 to 7 the first node
  /// equals that type's entry in outside_main.bb_position_from_home, so the walk begins where
  /// outside_main placed the object.
  /// </summary>
  private void init_path ()
  {
    gameObject.AddComponent("iTweenPath");
    // AddComponent and GetComponent by string return a plain Component, so the result is cast with
    // as to reach pathVisible and nodes.
    iTweenPath iTPath =	gameObject.GetComponent("iTweenPath") as iTweenPath;
    iTPath.pathVisible = false;

    switch (game_setting.select_type)
    {
    case 0:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-238f,-93f,1000f),
        new Vector3(-68f,-124f,1000f),
        new Vector3(68f,-175f,1000f),
        new Vector3(0f,-250f,1000f)};
      break;
    case 1:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-238f,-93f,1000f),
        new Vector3(0f,-136f,1000f),
        new Vector3(68f,-175f,1000f),
        new Vector3(0f,-250f,1000f)};
      break;
    case 2:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-238f,-93f,1000f),
        new Vector3(-68f,-124f,1000f),
        new Vector3(68f,-175f,1000f),
        new Vector3(0f,-250f,1000f)};
      break;
    case 3:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(134.4346f, 43.69776f, 1000f),
        new Vector3(152.5979f, 30.81013f, 1000f),
        new Vector3(133.4739f, 10.93517f, 1000f),
        new Vector3(229.4429f, -42.03985f, 1000f),
        new Vector3(55.10879f, -99.46851f, 1000f)
      };
      break;
    case 4:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-145.3599f, 55.86938f, 1000f),
        new Vector3(-131.4756f, 36.94996f, 1000f),
        new Vector3(-192.46f, -6.346657f, 1000f),
        new Vector3(-190.526f, -62.15311f, 1000f),
        new Vector3(-24.47184f, -101.3965f, 1000f)
      };
      break;
    case 5:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-145.3599f, 55.86938f, 1000f),
        new Vector3(-131.4756f, 36.94996f, 1000f),
        new Vector3(-192.46f, -6.346657f, 1000f),
        new Vector3(-190.526f, -62.15311f, 1000f),
        new Vector3(-24.47184f, -101.3965f, 1000f)
      };
      break;
    case 6:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(136.7206f, 45.77944f, 1000f),
        new Vector3(154.8551f, 30.77304f, 1000f),
        new Vector3(132.6379f, 11.34932f, 1000f),
        new Vector3(252.1387f, -40.98497f, 1000f),
        new Vector3(-36.56562f, -126.4946f, 1000f)
      };
      break;
    case 7:
      iTPath.nodes = new System.Collections.Generic.List<Vector3>{
        new Vector3(-86.10906f, 57.07446f, 1000f),
        new Vector3(-127.23f, 33.00836f, 1000f),
        new Vector3(-93.65382f, -8.838747f, 1000f),
        new Vector3(20.58926f, -65.89114f, 1000f)
      };
      break;
    }
  }
}
