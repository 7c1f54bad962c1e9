/*
 * Attaches a guitar model to a character's "Bip01 Spine" bone once, then removes itself. Any
 * existing "guitar" child is hidden first. The accessories/guitar_3d_01 resource is then parented
 * to the spine and posed by game_setting.select_type.
 */
using UnityEngine;

public class add_guitar01 : MonoBehaviour
{
    void Start()
    {
        // The old guitar is only deactivated. This runs before instantiation, so the new guitar
        // stays visible.
        GameObject oldobj=Game.get_child_with_name(gameObject, "guitar");
        if(oldobj!=null)
        {
            oldobj.SetActive(false);
        }

        // With no spine bone, the component removes itself and loads nothing.
        GameObject spineobj=Game.get_child_with_name(gameObject, "Bip01 Spine");
        if(spineobj==null)
        {
            Destroy(this);
            return;
        }

        GameObject addobj=(GameObject)Instantiate(Resources.Load("accessories/guitar_3d_01"));
        // The name "guitar" lets the next guitar component find this instance and hide it.
        addobj.name="guitar";
        addobj.transform.parent=spineobj.transform;
        // Only type 2 gets its own pose. Every other value, including ones beyond 0 to 7, falls to
        // the default pose in else.
        if(game_setting.select_type==2)
        {
            addobj.transform.localPosition=new Vector3(-0.0361f, 0.1158f, -0.0988f);
            addobj.transform.localEulerAngles=new Vector3(282.9215f, 84.96675f, 18.78297f);
            addobj.transform.localScale=new Vector3(0.1480001f, 0.148f, 0.04440004f);
        }
        else
        {
            addobj.transform.localPosition=new Vector3(-0.03016806f, 0.1024562f, -0.02381465f);
            addobj.transform.localEulerAngles=new Vector3(276.5681f, 36.11656f, 67.68797f);
            addobj.transform.localScale=new Vector3(0.1120506f, 0.1120506f, 0.03361516f);
        }

        Destroy(this);
    }
}
