/*
 * Attaches a glasses model to a character's head bone once, then removes itself. Start hides any
 * existing child named "glasses", finds "Bip01 Head", and instantiates accessories/glasses_3d_07
 * as its child. It then chooses a local pose based on game_setting.select_type. Only type 2 uses
 * its own position, rotation and scale; types 0, 1 and 3 to 7 share one pose.
 */
using UnityEngine;

public class add_glasses07 : MonoBehaviour
{
    void Start()
    {
        // The earlier glasses are deactivated, not destroyed. The lookup runs before the new clone
        // exists, so it only affects an earlier model.
        GameObject oldobj=Game.get_child_with_name(gameObject, "glasses");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            // No head bone means nothing to attach to, so the component deletes itself before
            // loading anything.
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/glasses_3d_07"));
        // Naming the clone "glasses" allows the next accessory component of this kind to find it
        // and hide it.
        addobj.name="glasses";
        // Setting parent keeps the world pose, so the local position, rotation and scale below
        // place the model on the head.
        addobj.transform.parent=headobj.transform;
        // When select_type is outside 0 to 7, no case applies and the model keeps the local pose
        // left by reparenting.
        switch(game_setting.select_type)
        {
            case 0:
                addobj.transform.localPosition=new Vector3(-0.1106077f, 0.1248641f, -0.003163443f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.6813887f, 0.6813883f, 0.3407617f);
                break;

            case 1:
                addobj.transform.localPosition=new Vector3(-0.1106077f, 0.1248641f, -0.003163443f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.6813887f, 0.6813883f, 0.3407617f);
                break;

            case 2:
                addobj.transform.localPosition=new Vector3(-0.1514f, 0.088693f, -0.0016253f);
                addobj.transform.localEulerAngles=new Vector3(273.8514f, 293.4987f, 156.8252f);
                addobj.transform.localScale=new Vector3(0.9297031f, 1.093852f, 0.5470345f);
                break;

            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                addobj.transform.localPosition=new Vector3(-0.1106077f, 0.1248641f, -0.003163443f);
                addobj.transform.localEulerAngles=new Vector3(276.555f, 270.0013f, 179.9986f);
                addobj.transform.localScale=new Vector3(0.6813887f, 0.6813883f, 0.3407617f);
                break;
        }

        // After the one attach, the component deletes itself; only the glasses model remains under
        // the head bone.
        Destroy(this);
    }
}
