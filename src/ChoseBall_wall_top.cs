/*
 * Makes this object a strip 576 wide, moves it to y = -height/2 (height set by screen aspect),
 * then removes itself.
 */
using UnityEngine;

public class ChoseBall_wall_top : MonoBehaviour {

	private float m_width=576;

	// Use this for initialization
	void Awake () {
		float m_height = m_width * Screen.height / Screen.width;
		this.transform.position=new Vector3(0,-m_height/2,500);
		this.transform.localScale=new Vector3(m_width,1,500);
		Object.Destroy(this);
	}
}
