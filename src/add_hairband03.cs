/*
 * Attaches the accessories/hairband03 model to a character's "Bip01 Head" bone once and then
 * deletes the component. Any existing "hairband" child is hidden first. The new instance is named
 * "hairband" so the next hairband component can hide it.
 */
using UnityEngine;

public class add_hairband03 : MonoBehaviour
{
    void Start()
    {
        GameObject oldobj=Game.get_child_with_name(gameObject, "hairband");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        GameObject headobj=Game.get_child_with_name(gameObject, "Bip01 Head");
        if(headobj==null)
        {
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/hairband03"));
        addobj.name="hairband";
        addobj.transform.parent=headobj.transform;
        // The pose is fixed and independent of game_setting.select_type, so every type gets the
        // same placement.
        addobj.transform.localPosition=new Vector3(-0.04765861f, 0.05068849f, -0.001248871f);
        addobj.transform.localEulerAngles=new Vector3(270.0f, 89.24809f, 0.0f);
        addobj.transform.localScale=new Vector3(0.2313497f, 0.2313497f, 0.2313497f);
        Destroy(this);
    }
}
