/*
 * Attaches a glasses model to a character's head bone once and then deletes the component. Start
 * hides any existing child named "glasses", looks up "Bip01 Head", and instantiates
 * accessories/glasses_3d_06 under that bone. It then sets the local pose from
 * game_setting.select_type. Type 2 gets distinct position, rotation and scale values; types 0, 1
 * and 3 to 7 all use the same pose.
 */
using UnityEngine;

public class add_glasses06 : MonoBehaviour
{
    void Start()
    {
        // Previously attached glasses are only deactivated. This runs before the new model is
        // created, so the new model stays visible.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // If "Bip01 Head" is absent, the component removes itself and no model is
            // instantiated.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_06"));
        // Giving the clone the name "glasses" is what lets the next accessory component's lookup
        // find and hide it.
        addobj.name="glasses";
        // Assigning parent retains the world pose, so the following local values decide the actual
        // placement on the head.
        addobj.transform.parent=headobj.transform;
        // Any select_type outside 0 to 7 skips every case, leaving the model at the local pose
        // produced by reparenting.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1114178f, 0.1267677f, -0.001935425f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8252375f, 0.3979146f, 0.8252372f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1114178f, 0.1267677f, -0.001935425f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8252375f, 0.3979146f, 0.8252372f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.143f, 0.089f, -0.002f);
                addobj.transform.localEulerAngles=new Vector3(3.540322f, 270.2771f, 178.4823f);
                addobj.transform.localScale=new Vector3(1.090001f, 0.5255785f, 1.09f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1114178f, 0.1267677f, -0.001935425f);
                addobj.transform.localEulerAngles=new Vector3(6.55502f, 269.9999f, 179.9998f);
                addobj.transform.localScale=new Vector3(0.8252375f, 0.3979146f, 0.8252372f);
                break;
        }

        // The component removes itself once the model is attached, so its Start work happens a
        // single time.
        Destroy(this);
    }
}
