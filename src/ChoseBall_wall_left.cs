/*
 * Places a wall as tall as the aspect-derived height at x = -288, then removes itself. A 1080×1920
 * screen gives a height of 1024.
 */
using UnityEngine;

public class ChoseBall_wall_left : MonoBehaviour
{
	float m_width = 576f;
    void Awake()
    {
		float m_height  = m_width * Screen.height / Screen.width;	
		transform.position = new Vector3(-m_width/2,0,500);
		transform.localScale = new Vector3(1,m_height,500);
		Destroy(this);
    }
}
