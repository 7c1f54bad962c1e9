/*
 * Turns taps on the headdress box into putting on or taking off one of four headdresses, reading
 * touches and the left mouse button every frame. press_name links each press to its release, and
 * check_touch runs only when both hit colliders with the same name. The worn headdress number
 * lives in PlayerPrefs under "accessories_on_headdress", where 0 means none. When another
 * headdress replaces it, back_up_headdress puts the replaced one back on show in the box.
 */
using UnityEngine;

public class Accessories_room02_box_headdress_touch : MonoBehaviour
{
	/// <summary>
	/// Collider name from the last press that hit something; it is compared on release and then
	/// emptied.
	/// </summary>
	private string press_name;

	// Use this for initialization
	void Start()
	{
		press_name = string.Empty;
	}
	
	// Update is called once per frame
	void Update()
	{
		// ################################ device
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					press_name = hit.collider.name;
				}
			}
			// On release a second raycast decides the tap; dragging onto a differently named
			// collider cancels it.
			if (touch.phase == TouchPhase.Ended)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					if (press_name == hit.collider.name)
					{
						check_touch(press_name);
					}
					// Emptied after any release that hits a collider, so a later release cannot
					// reuse an old press.
					press_name = string.Empty;
				}
			}
		}
		// ################################ simulator
		if (Input.GetMouseButtonDown(0))
		{
			// Mirrors the touch path with mouse button 0 and writes the same press_name.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{			
				press_name = hit.collider.name;
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				if (press_name == hit.collider.name)
				{
					check_touch(press_name);
				}
				press_name = string.Empty;
			}
		}
	}

	private void check_touch(string touch_name)
	{
		// Any non-empty name adds the save component, including names not handled below.
		if (touch_name != string.Empty)
		{
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "headdress01_touch")
		{
			int headdress_index = PlayerPrefs.GetInt("accessories_on_headdress", 0);
			// Equips when the stored number differs. Example: stored 0, tap headdress03:
			// add_headdress03 goes on "mon", back_up_headdress(0) shows nothing, headdress03 is
			// hidden and 3 is stored.
			if (headdress_index != 1)
			{
				Game.obj("mon").AddComponent("add_headdress01");
				back_up_headdress(headdress_index);
				Game.obj_off("box_headdress/headdress01");
				PlayerPrefs.SetInt("accessories_on_headdress", 1);
				// send is called only after equipping; removing does not call it.
				Accessories_room02.send.send();
			}
			else
			{
				// Tapping the headdress already worn clears the stored number to 0 and returns the
				// item to the box.
				PlayerPrefs.SetInt("accessories_on_headdress", 0);
				Game.obj("mon").AddComponent("remove_headdress");
				Game.obj_on("box_headdress/headdress01");
			}
		}
		if (touch_name == "headdress02_touch")
		{
			int headdress_index = PlayerPrefs.GetInt("accessories_on_headdress", 0);
			if (headdress_index != 2)
			{
				Game.obj("mon").AddComponent("add_headdress02");
				back_up_headdress(headdress_index);
				Game.obj_off("box_headdress/headdress02");
				PlayerPrefs.SetInt("accessories_on_headdress", 2);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_headdress", 0);
				Game.obj("mon").AddComponent("remove_headdress");
				Game.obj_on("box_headdress/headdress02");
			}
		}
		if (touch_name == "headdress03_touch")
		{
			int headdress_index = PlayerPrefs.GetInt("accessories_on_headdress", 0);
			if (headdress_index != 3)
			{
				Game.obj("mon").AddComponent("add_headdress03");
				back_up_headdress(headdress_index);
				Game.obj_off("box_headdress/headdress03");
				PlayerPrefs.SetInt("accessories_on_headdress", 3);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_headdress", 0);
				Game.obj("mon").AddComponent("remove_headdress");
				Game.obj_on("box_headdress/headdress03");
			}
		}
		if (touch_name == "headdress04_touch")
		{
			int headdress_index = PlayerPrefs.GetInt("accessories_on_headdress", 0);
			if (headdress_index != 4)
			{
				Game.obj("mon").AddComponent("add_headdress04");
				back_up_headdress(headdress_index);
				Game.obj_off("box_headdress/headdress04");
				PlayerPrefs.SetInt("accessories_on_headdress", 4);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_headdress", 0);
				Game.obj("mon").AddComponent("remove_headdress");
				Game.obj_on("box_headdress/headdress04");
			}
		}

	}
	// back up touch headdress
	private void back_up_headdress(int n)
	{
		// Only the numbers 1 to 4 show an item; 0 leaves every headdress as it is.
		switch (n)
		{
			case 1:
				Game.obj_on("box_headdress/headdress01");
				break;
			case 2:
				Game.obj_on("box_headdress/headdress02");
				break;
			case 3:
				Game.obj_on("box_headdress/headdress03");
				break;
			case 4:
				Game.obj_on("box_headdress/headdress04");
				break;
		}
	}

}
