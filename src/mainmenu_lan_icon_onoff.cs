/*
 * Once its object has moved vertically from where it started, this sets z every frame: -10 while
 * world y lies in the band from -375 to 67, and 10 outside it.
 */
using UnityEngine;

public class mainmenu_lan_icon_onoff : MonoBehaviour {
	
	private float record_y;
	
	// Use this for initialization
	void Start () {
		record_y = transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		if (record_y != transform.position.y)
		{
			if (transform.position.y > 67)
			{
				transform.localPosition = new Vector3 (transform.position.x,transform.position.y,10);				
			}else{
				if (transform.position.y < -375)
				{
					transform.localPosition = new Vector3 (transform.position.x,transform.position.y,10);					
				}
				else{
					transform.localPosition = new Vector3 (transform.position.x,transform.position.y,-10);
				}
			}
		}
	}
}
