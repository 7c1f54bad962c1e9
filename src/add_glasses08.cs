/*
 * Attaches a glasses model to a character's head bone once and then removes the component. Start
 * hides any existing child named "glasses" and finds "Bip01 Head". It instantiates
 * accessories/glasses_3d_08 under that bone and applies a local pose selected by
 * game_setting.select_type. Type 2 gets its own position, rotation and scale, and types 0, 1 and 3
 * to 7 share the same pose.
 */
using UnityEngine;

public class add_glasses08 : MonoBehaviour
{
    void Start()
    {
        // Earlier glasses are deactivated and left in place. Since this precedes instantiation,
        // the new model is never hidden by it.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // If the head bone cannot be found, the component removes itself without creating a
            // model.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_08"));
        // The name "glasses" is what the next accessory component of this kind searches for when
        // hiding the current model.
        addobj.name="glasses";
        // Assigning parent keeps the world pose, so the local values assigned next are what seat
        // the model on the head.
        addobj.transform.parent=headobj.transform;
        // A select_type outside 0 to 7 matches no case, and the model keeps the local pose
        // produced by reparenting.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1093668f, 0.1060004f, 0.000843149f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8813704f, 0.603537f, 0.8813701f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1093668f, 0.1060004f, 0.000843149f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8813704f, 0.603537f, 0.8813701f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.147f, 0.094f, 0.002f);
                addobj.transform.localEulerAngles=new Vector3(3.540322f, 270.2771f, 178.4823f);
                addobj.transform.localScale=new Vector3(1.047469f, 0.4839486f, 1.164142f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1093668f, 0.1060004f, 0.000843149f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8813704f, 0.603537f, 0.8813701f);
                break;
        }

        // The component removes itself after a single attach, so no further work runs from it.
        Destroy(this);
    }
}
