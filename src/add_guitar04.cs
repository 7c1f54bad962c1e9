/*
 * Attaches a guitar model to a character's "Bip01 Spine" bone once and then removes the component.
 * Any existing "guitar" child is hidden first. Then accessories/guitar_3d_04 is parented to the
 * spine and posed by game_setting.select_type.
 */
using UnityEngine;

public class add_guitar04 : MonoBehaviour
{
    void Start()
    {
        // The previous guitar is deactivated but kept. This runs before instantiation, so the new
        // one is not hidden.
        GameObject oldobj=Game.get_child_with_name(gameObject, "guitar");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        // If "Bip01 Spine" is absent, the component removes itself without loading anything.
        GameObject spineobj=Game.get_child_with_name(gameObject, "Bip01 Spine");
        if(spineobj==null)
        {
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/guitar_3d_04"));
        // The name "guitar" lets the next guitar component's lookup find this clone and hide it.
        addobj.name="guitar";
        addobj.transform.parent=spineobj.transform;
        // Type 2 gets its own pose, and every other value falls to else. The scale here is several
        // times larger than in the other guitar components.
        if(game_setting.select_type==2)
        {
            addobj.transform.localPosition=new Vector3(-0.0371f, 0.1068f, -0.0978f);
            addobj.transform.localEulerAngles=new Vector3(282.9215f, 84.96675f, 18.78297f);
            addobj.transform.localScale=new Vector3(0.4100603f, 0.41006f, 0.3093658f);
        }
        else
        {
            addobj.transform.localPosition=new Vector3(-0.029395f, 0.09578f, -0.023815f);
            addobj.transform.localEulerAngles=new Vector3(276.5681f, 36.11656f, 67.68797f);
            addobj.transform.localScale=new Vector3(0.3104557f, 0.3104557f, 0.2342202f);
        }

        Destroy(this);
    }
}
