/*
 * Turns taps on the hairband box into equipping or removing one of four hairbands, reading both
 * touches and the left mouse button every frame. A press stores the name of the collider under it.
 * A release over a collider with the same name passes that name to check_touch. The chosen
 * hairband number is kept in PlayerPrefs under "accessories_on_hairband", with 0 meaning none, and
 * back_up_hairband shows the previously worn one in the box again.
 */
using UnityEngine;

public class Accessories_room02_box_hairband_touch : MonoBehaviour
{	
	/// <summary>
	/// Name from the last press that hit a collider; it is emptied after a release over any
	/// collider.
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
			if (touch.phase == TouchPhase.Ended)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					// A tap counts only when press and release land on colliders with the same
					// name.
					if (press_name == hit.collider.name)
					{
						check_touch(press_name);
					}
					// Cleared whenever the release hits something, matched or not; a release over
					// empty space leaves it set.
					press_name = string.Empty;
				}
			}
		}
		// ################################ simulator
		if (Input.GetMouseButtonDown(0))
		{
			// Mouse path for use without touch; it shares press_name with the touch path.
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
		// The save component is added for any non-empty name, whether or not it belongs to a
		// hairband.
		if (touch_name != string.Empty)
		{
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "hairband01_touch")
		{
			int hairband_index = PlayerPrefs.GetInt("accessories_on_hairband", 0);
			// The stored value runs from 0 to 4, and any value other than 1 equips this hairband.
			// Example: stored 2, tap hairband01: add_hairband01 goes on "mon", hairband02 is shown
			// again, hairband01 is hidden and 1 is stored.
			if (hairband_index != 1)
			{
				Game.obj("mon").AddComponent("add_hairband01");
				back_up_hairband(hairband_index);
				Game.obj_off("box_hairband/hairband01");
				PlayerPrefs.SetInt("accessories_on_hairband", 1);
				Accessories_room02.send.send();
			}
			else
			{
				// Tapping the worn hairband stores 0, adds remove_hairband and shows it back in
				// the box; send is not called on this path.
				PlayerPrefs.SetInt("accessories_on_hairband", 0);
				Game.obj("mon").AddComponent("remove_hairband");
				Game.obj_on("box_hairband/hairband01");
			}
		}
		if (touch_name == "hairband02_touch")
		{
			int hairband_index = PlayerPrefs.GetInt("accessories_on_hairband", 0);
			if (hairband_index != 2)
			{
				Game.obj("mon").AddComponent("add_hairband02");
				back_up_hairband(hairband_index);
				Game.obj_off("box_hairband/hairband02");
				PlayerPrefs.SetInt("accessories_on_hairband", 2);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_hairband", 0);
				Game.obj("mon").AddComponent("remove_hairband");
				Game.obj_on("box_hairband/hairband02");
			}
		}
		if (touch_name == "hairband03_touch")
		{
			int hairband_index = PlayerPrefs.GetInt("accessories_on_hairband", 0);
			if (hairband_index != 3)
			{
				Game.obj("mon").AddComponent("add_hairband03");
				back_up_hairband(hairband_index);
				Game.obj_off("box_hairband/hairband03");
				PlayerPrefs.SetInt("accessories_on_hairband", 3);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_hairband", 0);
				Game.obj("mon").AddComponent("remove_hairband");
				Game.obj_on("box_hairband/hairband03");
			}
		}
		if (touch_name == "hairband04_touch")
		{
			int hairband_index = PlayerPrefs.GetInt("accessories_on_hairband", 0);
			if (hairband_index != 4)
			{
				Game.obj("mon").AddComponent("add_hairband04");
				back_up_hairband(hairband_index);
				Game.obj_off("box_hairband/hairband04");
				PlayerPrefs.SetInt("accessories_on_hairband", 4);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_hairband", 0);
				Game.obj("mon").AddComponent("remove_hairband");
				Game.obj_on("box_hairband/hairband04");
			}
		}
	}
	// back up touch hairband
	private void back_up_hairband(int n)
	{
		// 0 or any number outside 1 to 4 matches no case, so nothing is shown.
		switch (n)
		{
			case 1:
				Game.obj_on("box_hairband/hairband01");
				break;
			case 2:
				Game.obj_on("box_hairband/hairband02");
				break;
			case 3:
				Game.obj_on("box_hairband/hairband03");
				break;
			case 4:
				Game.obj_on("box_hairband/hairband04");
				break;
		}
	}
}
