/*
 * Hides any existing child named "crown", then creates the accessories/crown04 prefab under this
 * object's "Bip01 Head" child. The new object is named "crown" and gets a local pose chosen by
 * game_setting.select_type. The component then removes itself.
 */
using UnityEngine;

public class add_crown04 : MonoBehaviour
{
    void Start()
    {
        GameObject crown = Game.get_child_with_name(gameObject, "crown");
        if (crown != null)
        {
            crown.SetActive(false);
        }

        GameObject bip001_head = Game.get_child_with_name(gameObject, "Bip01 Head");

        if (bip001_head == null)
        {
            Destroy(this);

            return;
        }

        GameObject crown_new = (GameObject)Instantiate(Resources.Load("accessories/crown04"));
        crown_new.name = "crown";

        crown_new.transform.parent = bip001_head.transform;
		
		// Types 2, 4 and 6 share one pose with a scale of 0.2. All other values, including
		// out-of-range ones, get the else pose at about 0.151.
		if (game_setting.select_type == 2 || game_setting.select_type == 4 || game_setting.select_type == 6) {
            crown_new.transform.localPosition = new Vector3(-0.3288f, 0.022f, -0.0063f);	
            crown_new.transform.localEulerAngles = new Vector3(356.1585f, 268.6151f, 359.2514f);
            crown_new.transform.localScale = new Vector3(0.1999999f, 0.2f, 0.2f);			
			
		} else {
            crown_new.transform.localPosition = new Vector3(-0.3204141f, 0.014915f, -0.06786948f);
            crown_new.transform.localEulerAngles = new Vector3(359.7539f, 262.1042f, 4.309116f);
            crown_new.transform.localScale = new Vector3(0.1514197f, 0.1514196f, 0.1514196f);			
		}
		
        Destroy(this);
    }
}
