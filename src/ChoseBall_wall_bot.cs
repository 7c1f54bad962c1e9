/*
 * Sizes a 576-wide wall to the screen's aspect ratio and places it at y = height/2, then removes
 * itself. A 1080×1920 screen gives a height of 1024, so y = 512.
 */
using UnityEngine;

public class ChoseBall_wall_bot : MonoBehaviour
{
	float m_width = 576f;
    void Awake()
    {
		float m_height  = m_width * Screen.height / Screen.width;	
		transform.position = new Vector3(0,m_height/2,500);
		transform.localScale = new Vector3(m_width,1,500);
		Destroy(this);
    }
}
