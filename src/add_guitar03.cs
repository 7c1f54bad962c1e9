/*
 * Attaches a guitar model to a character's "Bip01 Spine" bone once, then removes itself. An
 * existing "guitar" child is hidden first. Then accessories/guitar_3d_03 is parented to the spine
 * and placed by game_setting.select_type.
 */
using UnityEngine;

public class add_guitar03 : MonoBehaviour
{
    void Start()
    {
        // The earlier guitar is deactivated only. The lookup runs before instantiation, so the new
        // guitar is unaffected.
        GameObject oldobj=Game.get_child_with_name(gameObject, "guitar");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        // Without a spine bone, the component deletes itself and nothing is created.
        GameObject spineobj=Game.get_child_with_name(gameObject, "Bip01 Spine");
        if(spineobj==null)
        {
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/guitar_3d_03"));
        // The fixed name "guitar" lets the next guitar component find and hide this one.
        addobj.name="guitar";
        addobj.transform.parent=spineobj.transform;
        // Only type 2 has its own pose. All other values, including out-of-range ones, use the
        // else pose, whose z scale differs from that of guitar_3d_01.
        if(game_setting.select_type==2)
        {
            addobj.transform.localPosition=new Vector3(-0.0371f, 0.1108f, -0.0988f);
            addobj.transform.localEulerAngles=new Vector3(282.9215f, 84.96675f, 18.78297f);
            addobj.transform.localScale=new Vector3(0.1480001f, 0.148f, 0.08616795f);
        }
        else
        {
            addobj.transform.localPosition=new Vector3(-0.029767f, 0.098999f, -0.023814f);
            addobj.transform.localEulerAngles=new Vector3(276.5681f, 36.11656f, 67.68797f);
            addobj.transform.localScale=new Vector3(0.1120506f, 0.1120506f, 0.06523755f);
        }

        Destroy(this);
    }
}
