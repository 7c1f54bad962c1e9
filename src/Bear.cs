/*
 * Static helpers for the shared character object named mon. ChangeSprite switches the face texture
 * between an open-eye set and a closed-eye set for the model chosen by game_setting.select_type.
 * play starts one of the am01 to am07 clips at a set speed and chooses looping or a single play.
 */
using UnityEngine;

public class Bear : MonoBehaviour {

    /// <summary>
    /// n 0 gives the normal texture and n 1 the closed-eye or sleep texture; other values change
    /// nothing. select_type 0 is the pink bear, 1 the blue bear, and any other value the gray dog,
    /// whose texture is set on two parts.
    /// </summary>
    public static void ChangeSprite(int n)
    {
        if (game_setting.select_type == 0)
        {
            if (n == 0)
            {
                //-----------
                Game.obj ("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/pink");
            }else if (n == 1)
            {
                Game.obj ("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/pink_close_eye");
            }

        } else if (game_setting.select_type == 1)
        {
            if (n == 0)
            {
                //------------
                Game.obj ("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/blue");
            }else if (n == 1)
            {
                Game.obj ("mon/Box02").renderer.material.mainTexture = Game.get_sp("Bear3D/blue_close_eye");
            }
        } else
        {
            if (n == 0)
            {
                Game.obj ("mon/ears").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0629");
                Game.obj ("mon/headusOBJexport").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0629");
            }else if (n == 1) //睡覺
            {
                Game.obj ("mon/ears").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0714_sleep");
                Game.obj ("mon/headusOBJexport").renderer.material.mainTexture = Game.get_sp("Bear3D/gray dog_0714_sleep");
            }

            //---------------------
           
        }
    }

    public static void play(int n,bool loop)
    {
        // n 0 to 6 map to am01 to am07 and n 7 plays a clip named none; any other n plays nothing
        // but still sets the wrap mode below.
        switch (n)
        {
            case 0:
                Game.obj ("mon").animation.Play ("am01");
                // Speed multiplies the clip's playback rate, so 2.2 plays am01 more than twice as
                // fast and 1 plays am03 at normal rate.
                Game.obj ("mon").animation["am01"].speed = 2.2f;
                break;
            case 1:
                Game.obj ("mon").animation.Play ("am02");
                Game.obj ("mon").animation["am02"].speed = 1.5f;
                break;
            case 2:
                Game.obj ("mon").animation.Play ("am03");
                Game.obj ("mon").animation["am03"].speed = 1f;
                break;
            case 3:
                Game.obj ("mon").animation.Play ("am04");
                Game.obj ("mon").animation["am04"].speed = 1.5f;
                break;
            case 4:
                Game.obj ("mon").animation.Play ("am05");
                Game.obj ("mon").animation["am05"].speed = 1.5f;
                break;
            case 5:
                Game.obj ("mon").animation.Play ("am06");
                Game.obj ("mon").animation["am06"].speed = 1.5f;
                break;
            case 6:
                Game.obj ("mon").animation.Play ("am07");
                Game.obj ("mon").animation["am07"].speed = 1.5f;
                break;
            case 7:
                Game.obj ("mon").animation.Play ("none");
                break;
        }
        if (loop)
        {
            Game.obj ("mon").animation.wrapMode = WrapMode.Loop;
        }
        else
        {
            Game.obj ("mon").animation.wrapMode = WrapMode.Once;
        }
    }
}
