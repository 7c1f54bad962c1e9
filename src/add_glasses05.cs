/*
 * Attaches a glasses model to a character's head bone once, then removes itself. Start hides any
 * existing child named "glasses", finds "Bip01 Head", and instantiates accessories/glasses_3d_05
 * beneath it. It then applies a local pose picked by game_setting.select_type. Type 2 has its own
 * position, rotation and scale, whereas types 0, 1 and 3 to 7 reuse a single pose.
 */
using UnityEngine;

public class add_glasses05 : MonoBehaviour
{
    void Start()
    {
        // The earlier glasses are deactivated but kept in the hierarchy. The lookup runs before
        // instantiation, so it never catches the new model.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // With no head bone found, the component removes itself and loads nothing.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_05"));
        // The name "glasses" lets a later accessory component of this kind find this clone and
        // hide it.
        addobj.name="glasses";
        // Setting parent keeps the world pose, so the local values assigned below are what fit the
        // model to the head.
        addobj.transform.parent=headobj.transform;
        // For select_type values outside 0 to 7 no case runs, and the model keeps its
        // post-reparenting local pose.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1115644f, 0.1068605f, 0.0008014308f);
                addobj.transform.localEulerAngles=new Vector3(353.445f, 89.9999f, 180.0002f);
                addobj.transform.localScale=new Vector3(0.8630923f, 0.5692959f, 0.8630921f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1115644f, 0.1068605f, 0.0008014308f);
                addobj.transform.localEulerAngles=new Vector3(353.445f, 89.9999f, 180.0002f);
                addobj.transform.localScale=new Vector3(0.8630923f, 0.5692959f, 0.8630921f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.155f, 0.084f, -0.001f);
                addobj.transform.localEulerAngles=new Vector3(356.4597f, 90.27708f, 181.5177f);
                addobj.transform.localScale=new Vector3(1.268353f, 0.6126639f, 1.14f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1115644f, 0.1068605f, 0.0008014308f);
                addobj.transform.localEulerAngles=new Vector3(353.445f, 89.9999f, 180.0002f);
                addobj.transform.localScale=new Vector3(0.8630923f, 0.5692959f, 0.8630921f);
                break;
        }

        // After the single attach, the component removes itself, leaving only the glasses model on
        // the character.
        Destroy(this);
    }
}
