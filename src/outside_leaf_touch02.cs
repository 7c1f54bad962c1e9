/*
 * Works like outside_leaf_touch, but for the leaf at (-140, 72) and the touch name "leaf02". Every
 * 5 seconds, and only while Outside_run_wind1.flow is 0, it rolls a new sprite and keeps it
 * visible one time in three. When touched, it raises the static disable_flag of all four leaf
 * classes, which makes each one park at y -1000 on its next Update, and sends two commands.
 */
using UnityEngine;

public class outside_leaf_touch02 : MonoBehaviour {
  private float time;
  private int type;
  private float next_time = 5f;
  
  public static bool disable_flag = false;
  
  // Use this for initialization
  void Start () {
    change_leaf ();
    disable_flag = false;
  }
  
  // Update is called once per frame
  void Update () {
    if (disable_flag)
    {
      transform.localPosition = new Vector3 (0f, -1000f, 0f);
      disable_flag = false;
    }
    time += Time.deltaTime;
    
    if (time > next_time)
    {
      if (Outside_run_wind1.flow == 0)
        change_leaf ();
      time = 0f;
    }
    
    touch ();
  }
  
  private void change_leaf()
  {
    // Random.Range with ints excludes 15, so type is 0 to 14. It becomes L01 to L15; for example,
    // type 12 gives "L13".
    type = Random.Range (0, 15);//L01~L15
    string f = string.Empty;
    if(type < 9)
      f = "L0" + (type+1);
    else
      f = "L" + (type+1);
    v2d.ChangeSp (gameObject, f);
    
    //初始化方位
    transform.localPosition = new Vector3 (-140f, 72f, -100f);
    // Only ran equal to 0 leaves the leaf at its spot. The values 1 and 2 hide it, so it shows one
    // roll in three.
    int ran = Random.Range(0, 3);
    if(ran != 0)
      transform.localPosition = new Vector3 (0f, -1000f, 0f);
  }
  
  private void touch()
  {
    if ("leaf02" == Game.touch)
    {
      outside_leaf_touch.disable_flag = true;
      disable_flag = true;
      outside_leaf_touch03.disable_flag = true;
      outside_leaf_touch04.disable_flag = true;
      
      outside_send_command.outside_add_command(58+game_setting.select_type);
      // The first command is offset by select_type and the second by the sprite index, so 25 plus
      // type falls in 25 to 39.
      outside_send_command.outside_add_command(25+type);
    }
  }
  
}
