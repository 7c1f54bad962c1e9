/*
 * Hides any existing child named "glasses" and parents a new accessories/glasses_3d_01 instance,
 * also named "glasses", to the "Bip01 Head" child. The instance gets a local pose that differs
 * only for select_type 2, and then the component removes itself. If the head is missing, the
 * component removes itself and adds nothing.
 */
using UnityEngine;

public class add_glasses01 : MonoBehaviour
{
    void Start()
    {
        GameObject glasses = Game.get_child_with_name(gameObject, "glasses");
        if (glasses != null)
        {		
            glasses.SetActive(false);
        }
		
        GameObject bip001_head = Game.get_child_with_name(gameObject, "Bip01 Head");
        if (bip001_head == null)
        {
            Destroy(this);
            return;
        }
		
        GameObject glasses_new = (GameObject)Instantiate(Resources.Load("accessories/glasses_3d_01"));
        glasses_new.name = "glasses";
		
        glasses_new.transform.parent = bip001_head.transform;
		
        switch (game_setting.select_type)
        {
            case 0:
            {
				glasses_new.transform.localPosition = new Vector3(-0.1079367f, 0.1167272f, 0.0008014636f);
				glasses_new.transform.localEulerAngles = new Vector3(6.55502f, 269.9999f, 179.9998f);
				glasses_new.transform.localScale = new Vector3(0.7570987f, 0.5043957f, 0.7570984f);			
                break;
            }
            case 1:
            {
                glasses_new.transform.localPosition = new Vector3(-0.1079367f, 0.1167272f, 0.0008014636f);
				glasses_new.transform.localEulerAngles = new Vector3(6.55502f, 269.9999f, 179.9998f);
				glasses_new.transform.localScale = new Vector3(0.7570987f, 0.5043957f, 0.7570984f);			
                break;
            }
            // Type 2 alone gets its own pose, with a larger scale of (1, 0.666, 1).
            case 2:
            {
				glasses_new.transform.localPosition = new Vector3(-0.151f, 0.077f, -0.002f);
				glasses_new.transform.localEulerAngles = new Vector3(3.540322f, 270.2771f, 178.4823f);
				glasses_new.transform.localScale = new Vector3(1f, 0.6662223f, 1f);				
                break;
            }
			// Types 3 to 7 fall through to share the pose of types 0 and 1. In that pose the y
			// scale, about 0.504, is two-thirds of the x and z scale, about 0.757, which is the
			// same ratio as type 2's 0.666 to 1. A value outside 0 to 7 hits no case, so the
			// glasses keep the world pose they had when reparented.
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
            {
				glasses_new.transform.localPosition = new Vector3(-0.1079367f, 0.1167272f, 0.0008014636f);
				glasses_new.transform.localEulerAngles = new Vector3(6.55502f, 269.9999f, 179.9998f);
				glasses_new.transform.localScale = new Vector3(0.7570987f, 0.5043957f, 0.7570984f);				
                break;
            }
        }
        Destroy(this);
    }
}
