/*
 * Runs the shaking minigame in the bath. Each frame it reads a shake value from Seltavik, and
 * above a threshold it hides the turning hint, shows the three bubble sprites and plays the
 * shampoo frames. Every 2 seconds of shaking fills one more bubble through init_water, and the
 * third bubble hands control back to Bathroom_main, slides the panel out and removes this
 * component. The threshold is 7 to start shaking and 5 to keep shaking, so small dips do not flip
 * the state back and forth. The Seltavik sensor is started in Start and released in OnDestroy.
 */
using UnityEngine;

public class Bathroom_game : MonoBehaviour  {
    
    /// <summary>
    /// Count of filled bubbles, from 0 to 3; it is static, so it is shared, and Start resets it to
    /// 0.
    /// </summary>
    public static int water_num = 0;
    private float gy;
    /// <summary>
    /// Frame names indexed by ani_cnt: index 0 is the resting frame and 1 to 11 are the shampoo
    /// frames.
    /// </summary>
    private string[] ani_name = new string[]{"0","sampoo ani0001","sampoo ani0002","sampoo ani0003","sampoo ani0004","sampoo ani0005",
                                             "sampoo ani0006","sampoo ani0007","sampoo ani0008","sampoo ani0009","sampoo ani0010",
                                             "sampoo ani0011"};
    private float ani_time;
    private GameObject  game_ani;
    private GameObject  game_water01;
    private GameObject  game_water02;
    private GameObject  game_water03;
    private GameObject  game_trun;
    private int ani_cnt;
    private bool turn_flag;
    /// <summary>
    /// Shaking time toward the next bubble; it is not cleared when shaking stops, so a pause keeps
    /// the progress.
    /// </summary>
    private float ok_time;
    private bool exit_game;
    /// <summary>
    /// Current shake threshold: 7 while idle and 5 while already shaking.
    /// </summary>
    private float limit_value;
    //==================
    private tk2dSprite ani_sprtie;
    private tk2dSprite water01_sprtie;
    private tk2dSprite water02_sprtie;
    private tk2dSprite water03_sprtie;


    // Use this for initialization
    void Start () {
        game_ani = Game.obj ("bath_game/sampoo ani");
        game_water01 = Game.obj ("bath_game/water01");
        game_water02 = Game.obj ("bath_game/water02");
        game_water03 = Game.obj ("bath_game/water03");
        game_trun = Game.obj ("bath_game/turn");
        //------------------
        ani_sprtie = v2d.GetSp (game_ani);
        water01_sprtie = v2d.GetSp (game_water01);
        water02_sprtie = v2d.GetSp (game_water02);
        water03_sprtie = v2d.GetSp (game_water03);
        //------------
        game_trun.transform.localPosition = new Vector3 (0,295,-100);
        Game.obj_off (game_water01);
        Game.obj_off (game_water02);
        Game.obj_off (game_water03);
        ani_cnt = 0;
        ani_sprtie.SetSprite (ani_name [ani_cnt]);
        //------------------
        turn_flag = false;
        game_trun.AddComponent<Bathroom_game_RunRotate> (); //轉圈
        ok_time = 0;
        //------------------
        water_num = 0;
        // With water_num at 0, this sets all three bubbles to the empty sprite.
        init_water ();
        Seltavik.init_sensor ();
        exit_game = false;
        limit_value = 7;

    }


    void OnDestroy()
    {
        Seltavik.destroy_sensor ();
    }

    // Update is called once per frame
    void Update () {
        // Once the third bubble is filled, no more shake input is read, even before Destroy takes
        // effect.
        if (exit_game) return;
        //--------------------
        gy = Seltavik.get_GY ();
        if (gy > limit_value)  //搖晃的大小
        {//搖晃中
            if (!turn_flag)
            {
                limit_value = 5;
                //---------
                turn_flag = true;
                Game.obj_off (game_trun);
                // A flow of 99 makes the rotator snap back to 45 degrees and remove itself; a new
                // one is added when shaking stops, and its Start resets the shared flow to 0.
                Bathroom_game_RunRotate.flow = 99;
                Game.obj_on (game_water01);
                Game.obj_on (game_water02);
                Game.obj_on (game_water03);
            }
            play_ani ();
        }
        else
        {//沒搖晃
            if (turn_flag)
            {
                limit_value = 7;
                //---------
                turn_flag = false;
                Game.obj_on (game_trun);
                game_trun.AddComponent<Bathroom_game_RunRotate> (); //轉圈
                Game.obj_off (game_water01);
                Game.obj_off (game_water02);
                Game.obj_off (game_water03);
            }

            // Stopping the shake snaps the shampoo animation back to the resting frame.
            if (ani_cnt != 0)
            {
                ani_cnt = 0;
                ani_sprtie.SetSprite (ani_name [ani_cnt]);
            }


        }
    }


    /// <summary>
    /// Moves on one frame every 0.1 s: 1, 2 … 11, then loops over 6 to 11, so 6 follows 11.
    /// Separately it adds deltaTime to ok_time, and after more than 2 s it raises water_num and
    /// refreshes the bubbles.
    /// </summary>
    private void play_ani()
    {
        ani_time += Time.deltaTime;
        if (ani_time >= 0.1f)
        {
            ani_time = 0;
            //--------
            ani_cnt++;
            if (ani_cnt > 11)
            {
                ani_cnt = 6;
            }
            //----------
            ani_sprtie.SetSprite (ani_name [ani_cnt]);
        }
        //--------------
        ok_time += Time.deltaTime;
        if (ok_time > 2)
        {
            ok_time = 0;
            water_num++;
            init_water ();
        }

    }

    private void play_ani2()
    {
        if (ani_cnt > 0)
        {
            ani_time += Time.deltaTime;
            if (ani_time >= 0.1f)
            {
                ani_time = 0;
                //--------
                ani_cnt--;
                //----------
                ani_sprtie.SetSprite (ani_name [ani_cnt]);
            }
        }
      
    }

    //====================泡泡顯示=========================
    private void init_water()
    {
        // Each case changes only the bubble for the new count, so earlier bubbles keep their
        // filled sprite; values above 3 match no case.
        switch (water_num)
        {
            case 0:
                water01_sprtie.SetSprite ("water0");
                water02_sprtie.SetSprite ("water0");
                water03_sprtie.SetSprite ("water0");
                break;
            case 1:
                water01_sprtie.SetSprite ("water1");
                break;
            case 2:
                water02_sprtie.SetSprite ("water1");
                break;
            case 3:
                water03_sprtie.SetSprite ("water1");
                // At 3, Bathroom_main.flow is set to 5, which leads on to the bathing steps, and
                // exit_game blocks any Update that runs before the component is destroyed.
                exit_game = true;
                Bathroom_main.flow = 5;
                Game.obj ("bath_game").AddComponent("Bathroom_move_game_out"); //動畫
                Destroy (this);
                break;
                
        }
    }
}
