/*
 * Attaches a glasses model to a character's head bone once, then removes itself. Start hides any
 * existing child named "glasses" and looks up "Bip01 Head". It then instantiates the
 * accessories/glasses_3d_02 resource under that bone and gives it a local pose chosen by
 * game_setting.select_type. Only type 2 gets its own position, rotation and scale; types 0, 1 and
 * 3 to 7 share one pose.
 */
using UnityEngine;

public class add_glasses02 : MonoBehaviour
{
    void Start()
    {
        // The old glasses are only deactivated, not destroyed. The lookup runs before the new
        // instance exists, so the new model is never hidden here.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // With no head bone there is nothing to attach to, so the component removes itself and
            // nothing is loaded.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_02"));
        // Naming the instance "glasses" is what lets a later accessory component's lookup find and
        // hide it.
        addobj.name="glasses";
        // Assigning parent keeps the world pose, so the local values set below are what seat the
        // model on the head.
        addobj.transform.parent=headobj.transform;
        // A select_type outside 0 to 7 matches no case and leaves the model at whatever local pose
        // reparenting produced.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1085318f, 0.1136562f, 0.0007532527f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(1.351421f, 1.35142f, 0.2978351f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1085318f, 0.1136562f, 0.0007532527f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(1.351421f, 1.35142f, 0.2978351f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.1466f, 0.0755f, 0.0029f);
                addobj.transform.localEulerAngles=new Vector3(273.8514f, 293.4987f, 156.8252f);
                addobj.transform.localScale=new Vector3(1.896658f, 1.784999f, 0.3933903f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1085318f, 0.1136562f, 0.0007532527f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(1.351421f, 1.35142f, 0.2978351f);
                break;
        }

        // Removing the component after the single attach leaves only the model behind. A new
        // add_glasses component is needed to swap it again.
        Destroy(this);
    }
}
