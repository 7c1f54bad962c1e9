//Bear move L and R
//Play Gift
//Get Accessries
using UnityEngine;
using System.Collections;

/// <summary>
/// Plays a fixed sequence on the object it is attached to, one step per frame via flow. First,
/// new_mon plays "am01" twice. Then a gift box is spawned while the object walks right, the gift
/// opens, and a random accessory is spawned, unlocked in PlayerPrefs and spun for 5 s. Finally both
/// are hidden and end_this_action hands control back.
/// </summary>
public class outside_new_bb_action : MonoBehaviour {
  /// <summary>
  /// Step index. It runs 0 to 8, then 99, then 100, which matches no case, so Update does nothing
  /// after the end step.
  /// </summary>
  private int flow;
  private float time;
  private GameObject gift;
  private GameObject add_acc;
  /// <summary>
  /// Counts finished plays of "am01" during steps 0 and 1.
  /// </summary>
  private int cnt;

  // Use this for initialization
  void Start () {
    flow = 0;
    cnt = 0;
  }
  
  // Update is called once per frame
  void Update () {
    switch (flow) {
    case 0:
      Game.obj("new_mon").animation.Play ("am01");
      Game.obj("new_mon").animation ["am01"].speed = 2.2f;
      // WrapMode.Once lets the clip stop, so step 1 can see isPlaying turn false.
      Game.obj("new_mon").animation.wrapMode = WrapMode.Once;
      flow++;
      break;
      
    case 1:
      // Step 1 polls outside_get_command.new_mon, while step 0 plays the clip on
      // Game.obj("new_mon"). The first stop makes cnt 1 and replays from step 0. The second makes
      // cnt 2 and moves on, so the clip plays twice at speed 2.2.
      if(!outside_get_command.new_mon.animation.isPlaying)
      {
        cnt ++;
        if(cnt > 1)
          flow ++;
        else
          flow = 0;
      }
      break;
      
    case 2:
      time += Time.deltaTime;
      // After 1 s, the gift box is spawned and named "gift" so that step 4 can find it with
      // Game.obj("gift"). Then bb_rotate is added with a 90 degree angle, and the walk right
      // starts.
      if (time >= 1f) {
        time = 0f;
        gift = (GameObject) Instantiate(Resources.Load("prefab/gift box"));
        gift.name = "gift";
        gift.transform.localPosition = new Vector3(0f, -178f, 1500f);
        game_setting.bb_rotate_angel = 90f;
        gameObject.AddComponent("bb_rotate");
        bb_move_right();
        flow++;
      }
      break;
      
    case 3:
      time += Time.deltaTime;
      // This 4 s matches bb_move_right's move time. Because that move has a 0.3 s delay, the walk
      // ends about 0.3 s after the gift starts opening.
      if (time >= 4f) { //移到定點開始打開禮物盒
        time = 0f;
        gift.animation.Play("Take 001");
        flow++;
      }
      break;

    case 4:
      // Waits for the gift clip to finish, then moves the gift and its Sparkle Rising child to
      // fixed positions.
      if(!gift.animation.isPlaying)
      {
        Game.obj("gift").transform.localPosition = new Vector3(-610.3391f, -178f, 1500f);
        Game.obj("gift/Sparkle Rising").transform.localPosition = new Vector3(-4.85083f, 6.259015f, 10.15396f);
        flow++;
      }
      break;

    case 5:
      init_gift_accessries();
      flow++;
      break;
      
    case 6:
      // Rotate(Vector3.forward) turns one degree per frame around local z, so the spin speed
      // depends on frame rate over the 5 s.
      add_acc.transform.Rotate(Vector3.forward);
      time += Time.deltaTime;
      if (time >= 5f) {
        time = 0f;
        flow++;
      }
      break;

    case 7:
      add_acc.SetActive(false);
      gift.SetActive(false);
      flow++;
      break;

    case 8:
      // Step 99 runs end_this_action exactly once, and step 100 then matches no case.
      flow = 99;
      break;

    case 99:
      end_this_action();
      flow++;
      break;
    }
  }

  /// <summary>
  /// Adds Object_fadeOut to each of the named children body, eyes and face to face4. Children that
  /// are not found are skipped.
  /// </summary>
  private void bb_fade_out()
  {
    GameObject child = Game.get_child_with_name(gameObject, "body");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "eyes");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "face");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "face1");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "face2");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "face3");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
    child = Game.get_child_with_name(gameObject, "face4");
    if(child != null){
      child.AddComponent("Object_fadeOut");
    }
    child = null;
  }
  
  /// <summary>
  /// Moves the object to (0, 650, 1000) over 1.5 s. iTween sends the completion message to
  /// bb_back_end, which exists so there is a receiver and does nothing.
  /// </summary>
  private void bb_back()
  {
    Hashtable ht = new Hashtable();
    ht.Add("easeType", iTween.EaseType.linear);
    ht.Add("time", 1.5f);
    ht.Add("delay", 0f);
    ht.Add("loopType", "none");
    ht.Add("oncomplete", "bb_back_end");
    ht.Add("oncompleteparams", "end");
    ht.Add("oncompletetarget", gameObject);
    ht.Add("x", 0);
    ht.Add("y", 650);
    ht.Add("z", 1000);
    iTween.MoveTo(gameObject, ht);
  }
  
  private void bb_back_end(string f)
  {
  }
  
  /// <summary>
  /// Moves to x 600 over 4 s after 0.3 s, keeping the current y and using z 1000. Meanwhile "am01"
  /// loops on new_mon, unlike the one-shot plays in step 0.
  /// </summary>
  private void bb_move_right()
  {
    Hashtable ht = new Hashtable();
    ht.Add("easeType", iTween.EaseType.linear);
    ht.Add("time", 4f);
    ht.Add("delay", 0.3f);
    ht.Add("loopType", "none");
    ht.Add("x", 600);
    ht.Add("y", gameObject.transform.position.y);
    ht.Add("z", 1000);
    iTween.MoveTo(gameObject, ht);
    
    Game.obj("new_mon").animation.Play ("am01");
    Game.obj("new_mon").animation ["am01"].speed = 2.2f;
    Game.obj("new_mon").animation.wrapMode = WrapMode.Loop;
  }

  /// <summary>
  /// Clears new_bb_flag, sets outside_bb_random_move.flow to 2 and turns touch back on. It then
  /// deactivates the object and removes this component.
  /// </summary>
  private void end_this_action()
  {
    outside_get_command.new_bb_flag = false;
    outside_bb_random_move.flow = 2;
    outside_touch_bb_move.enable_touch = true;
    gameObject.SetActive(false);
    Destroy (this);
  }

  /// <summary>
  /// Picks one of 31 accessories, unlocks it by setting its PlayerPrefs key to 1, and spawns its
  /// prefab from Resources at (0, -108, 1000) with a per-item scale. Every case sets both name and
  /// scale.
  /// </summary>
  private void init_gift_accessries()
  {
    // Range(0, 31) yields 0 to 30, one case per accessory.
    int ran = Random.Range (0, 31);
    float scale = 0f;
    string name = string.Empty;
    switch (ran) {
    case 0:
      name = "accessories/crown01";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_crown01", 1);
      break;
      
    case 1:
      name = "accessories/crown02";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_crown02", 1);
      break;
      
    case 2:
      name = "accessories/crown03";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_crown03", 1);
      break;
      
    case 3:
      name = "accessories/crown04";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_crown04", 1);
      break;
      
    case 4:
      name = "accessories/flow01";
      scale = 100f;
      PlayerPrefs.SetInt("accessories_flow01", 1);
      break;
      
    case 5:
      name = "accessories/flow02";
      scale = 100f;
      PlayerPrefs.SetInt("accessories_flow02", 1);
      break;
      
    case 6:
      name = "accessories/flow03";
      scale = 100f;
      PlayerPrefs.SetInt("accessories_flow03", 1);
      break;
      
    case 7:
      name = "accessories/flow04";
      scale = 100f;
      PlayerPrefs.SetInt("accessories_flow04", 1);
      break;
      
    case 8:
      // For the glasses and guitars, the PlayerPrefs key drops the "_3d_" part of the prefab name;
      // for example, glasses_3d_01 is stored as accessories_glasses01.
      name = "accessories/glasses_3d_01";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses01", 1);
      break;
      
    case 9:
      name = "accessories/glasses_3d_02";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses02", 1);
      break;
      
    case 10:
      name = "accessories/glasses_3d_03";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses03", 1);
      break;
      
    case 11:
      name = "accessories/glasses_3d_04";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses04", 1);
      break;
      
    case 12:
      name = "accessories/glasses_3d_05";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses05", 1);
      break;
      
    case 13:
      name = "accessories/glasses_3d_06";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses06", 1);
      break;
      
    case 14:
      name = "accessories/glasses_3d_07";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses07", 1);
      break;

    case 15:
      name = "accessories/glasses_3d_08";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_glasses08", 1);
      break;

    case 16:
      name = "accessories/guitar_3d_01";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_guitar01", 1);
      break;
      
    case 17:
      name = "accessories/guitar_3d_02";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_guitar02", 1);
      break;
      
    case 18:
      name = "accessories/guitar_3d_03";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_guitar03", 1);
      break;
      
    case 19:
      name = "accessories/guitar_3d_04";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_guitar04", 1);
      break;
      
    case 20:
      name = "accessories/guitar_3d_05";
      scale = 70f;
      PlayerPrefs.SetInt("accessories_guitar05", 1);
      break;

    case 21:
      name = "accessories/radio01";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_radio01", 1);
      break;
      
    case 22:
      name = "accessories/radio02";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_radio02", 1);
      break;

    case 23:
      name = "accessories/radio03";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_radio03", 1);
      break;
      
    case 24:
      name = "accessories/radio04";
      scale = 400f;
      PlayerPrefs.SetInt("accessories_radio04", 1);
      break;

    case 25:
      name = "accessories/necklace01";
      // Necklace02 is the only necklace scaled at 60; the other necklaces use 200.
      scale = 200f;
      PlayerPrefs.SetInt("accessories_necklace01", 1);
      break;
      
    case 26:
      name = "accessories/necklace02";
      scale = 60f;
      PlayerPrefs.SetInt("accessories_necklace02", 1);
      break;

    case 27:
      name = "accessories/necklace03";
      scale = 200f;
      PlayerPrefs.SetInt("accessories_necklace03", 1);
      break;
      
    case 28:
      name = "accessories/necklace04";
      scale = 200f;
      PlayerPrefs.SetInt("accessories_necklace04", 1);
      break;

    case 29:
      name = "accessories/necklace05";
      scale = 200f;
      PlayerPrefs.SetInt("accessories_necklace05", 1);
      break;
      
    case 30:
      name = "accessories/necklace06";
      scale = 200f;
      PlayerPrefs.SetInt("accessories_necklace06", 1);
      break;
    }
    add_acc = (GameObject) Instantiate(Resources.Load(name));
    add_acc.name = "add_acc";
    add_acc.transform.localPosition = new Vector3(0f, -108f, 1000);
    add_acc.transform.localScale = new Vector3 (scale, scale, scale);
    // Cases 16 to 20 are the guitars. They are turned to 180 degrees on y, with x and z kept as
    // loaded.
    if (ran >= 16 && ran <= 20) {
      add_acc.transform.localEulerAngles = new Vector3(add_acc.transform.localEulerAngles.x, 180f, add_acc.transform.localEulerAngles.z);
    }
  }
}
