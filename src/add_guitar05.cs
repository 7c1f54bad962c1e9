/*
 * Attaches a guitar model to a character's "Bip01 Spine" bone once, then removes itself. An
 * existing "guitar" child is hidden first. Then accessories/guitar_3d_05 is parented to the spine
 * and positioned by game_setting.select_type.
 */
using UnityEngine;

public class add_guitar05 : MonoBehaviour
{
    void Start()
    {
        // The earlier guitar is only deactivated. The lookup precedes instantiation, so the new
        // guitar stays visible.
        GameObject oldobj=Game.get_child_with_name(gameObject, "guitar");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        // No spine bone means the component removes itself and creates nothing.
        GameObject spineobj=Game.get_child_with_name(gameObject, "Bip01 Spine");
        if(spineobj==null)
        {
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/guitar_3d_05"));
        // Naming this instance "guitar" lets the next guitar component find and hide it.
        addobj.name="guitar";
        addobj.transform.parent=spineobj.transform;
        // Only type 2 uses a distinct pose. Any other value, including ones outside 0 to 7, takes
        // the else pose.
        if(game_setting.select_type==2)
        {
            addobj.transform.localPosition=new Vector3(-0.0341f, 0.1168f, -0.0975f);
            addobj.transform.localEulerAngles=new Vector3(282.9215f, 84.96675f, 18.78297f);
            addobj.transform.localScale=new Vector3(0.1480001f, 0.148f, 0.08331474f);
        }
        else
        {
            addobj.transform.localPosition=new Vector3(-0.029138f, 0.093559f, -0.023815f);
            addobj.transform.localEulerAngles=new Vector3(276.5681f, 36.11656f, 67.68797f);
            addobj.transform.localScale=new Vector3(0.1120506f, 0.1120506f, 0.0630774f);
        }

        Destroy(this);
    }
}
