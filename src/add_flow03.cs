/*
 * Replaces the flow accessory on this object. Any current child named "flow" is deactivated, and a
 * new instance of accessories/flow03 is created. The instance is renamed "flow" and parented to
 * the "Bip01 Head" child. Its local position, rotation and scale are set from
 * game_setting.select_type, and then the component removes itself. The steps depend on their
 * order: the head must be found before the instance is created, because the instance needs it as a
 * parent.
 */
using UnityEngine;

public class add_flow03 : MonoBehaviour
{
    void Start()
    {
        GameObject flow = Game.get_child_with_name(gameObject, "flow");
        if (flow != null)
        {
            // The previous flow is deactivated, not destroyed, so it stays in the hierarchy under
            // the same name as the new one.
            flow.SetActive(false);
        }

        GameObject bip001_head = Game.get_child_with_name(gameObject, "Bip01 Head");

        // A missing head ends the method here with no prefab created. The return matters because
        // Destroy takes effect only later.
        if (bip001_head == null)
        {
            Destroy(this);

            return;
        }

        GameObject flow_new = (GameObject)Instantiate(Resources.Load("accessories/flow03"));
        // Naming the instance "flow" gives it the same name this script looks up and hides.
        flow_new.name = "flow";

        flow_new.transform.parent = bip001_head.transform;

        // Every case from 0 to 7 applies the same pose, so changing the flow's placement for one
        // type means editing that case alone. Values outside 0 to 7 set no pose, and the instance
        // keeps its world pose from reparenting.
        switch (game_setting.select_type)
        {
            case 0:
                {
                    // With a uniform scale of 0.1174687 on all three axes, the prefab's
                    // proportions are kept and it is shrunk to about 11.7 percent of its size
                    // relative to the head.
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 1:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 2:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 3:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 4:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 5:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 6:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
            case 7:
                {
                    flow_new.transform.localPosition = new Vector3(-0.1969624f, 0.1361936f, 0.06915642f);
                    flow_new.transform.localEulerAngles = new Vector3(55.74476f, 128.3712f, 214.2876f);
                    flow_new.transform.localScale = new Vector3(0.1174687f, 0.1174687f, 0.1174687f);
                    break;
                }
        }

        // The component destroys itself after one run, so the swap happens once per time it is
        // added.
        Destroy(this);
    }
}
