/*
 * Attaches a glasses model to a character's head bone once, then removes itself. Start hides any
 * existing child named "glasses" and finds "Bip01 Head". It then loads accessories/glasses_3d_03
 * under that bone and sets a local pose from game_setting.select_type. Type 2 has its own
 * position, rotation and scale, while types 0, 1 and 3 to 7 use one shared pose.
 */
using UnityEngine;

public class add_glasses03 : MonoBehaviour
{
    void Start()
    {
        // The earlier glasses are deactivated rather than destroyed. Because this lookup precedes
        // the instantiation, it cannot catch the new model.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // Without "Bip01 Head" the component removes itself before anything is loaded or
            // parented.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_03"));
        // The fixed name "glasses" lets the next accessory component of this kind locate this
        // instance and hide it.
        addobj.name="glasses";
        // Setting parent keeps the world pose, so the local values assigned next decide where the
        // model sits on the head.
        addobj.transform.parent=headobj.transform;
        // Values outside 0 to 7 fall through every case, leaving the local pose that reparenting
        // produced.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1073072f, 0.06461228f, 0.0008013177f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7570985f, 0.7570983f, 0.402676f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1073072f, 0.06461228f, 0.0008013177f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7570985f, 0.7570983f, 0.402676f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.162f, 0.085f, 0.001f);
                addobj.transform.localEulerAngles=new Vector3(273.8514f, 293.4987f, 156.8252f);
                addobj.transform.localScale=new Vector3(0.9375862f, 1f, 0.2147274f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1073072f, 0.06461228f, 0.0008013177f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.7570985f, 0.7570983f, 0.402676f);
                break;
        }

        // The component deletes itself after one attach, so Start does its work once per added
        // component.
        Destroy(this);
    }
}
