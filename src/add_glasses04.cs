/*
 * Attaches a glasses model to a character's head bone once and then removes the component. Start
 * hides any existing child named "glasses", finds "Bip01 Head", and instantiates
 * accessories/glasses_3d_04 as that bone's child. It then sets a local pose according to
 * game_setting.select_type. Type 2 gets a separate position, rotation and scale; types 0, 1 and 3
 * to 7 all share the same pose.
 */
using UnityEngine;

public class add_glasses04 : MonoBehaviour
{
    void Start()
    {
        // The previous glasses are deactivated, not destroyed. This happens before the new
        // instance exists, so only an earlier model is affected.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // If the head bone is missing, the component removes itself and no model is created.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_04"));
        // Renaming the clone to "glasses" makes it findable by the next accessory component's
        // lookup, which will hide it.
        addobj.name="glasses";
        // Assigning parent preserves the world pose, so the local position, rotation and scale
        // below define the final placement.
        addobj.transform.parent=headobj.transform;
        // A select_type outside 0 to 7 matches no case, and the model keeps the local pose it had
        // right after reparenting.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1119136f, 0.1072471f, 0.0008014353f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7267388f, 0.7267385f, 0.4030054f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1119136f, 0.1072471f, 0.0008014353f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7267388f, 0.7267385f, 0.4030054f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.148f, 0.066f, -0.003f);
                addobj.transform.localEulerAngles=new Vector3(273.8514f, 293.4987f, 156.8252f);
                addobj.transform.localScale=new Vector3(1.05592f, 0.9598996f, 0.5323026f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1119136f, 0.1072471f, 0.0008014353f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7267388f, 0.7267385f, 0.4030054f);
                break;
        }

        // Self-destruction after one attach means this component never runs again; only the model
        // stays on the character.
        Destroy(this);
    }
}
