/*
 * Turns taps on the radio box into equipping or removing one of four radios, reading both touches
 * and the left mouse button every frame. A press saves the name of the collider it hits, and a
 * release over a collider with the same name passes that name to check_touch. The current radio
 * number is kept in PlayerPrefs under "accessories_on_radio", 0 meaning none. back_up_radio
 * returns a replaced radio to view in the box.
 */
using UnityEngine;

public class Accessories_room02_box_radio_touch : MonoBehaviour
{
	/// <summary>
	/// Holds the pressed collider name until a release over any collider empties it.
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
					// Only an equal name at press and release triggers check_touch.
					if (press_name == hit.collider.name)
					{
						check_touch(press_name);
					}
					press_name = string.Empty;
				}
			}
		}
		// ################################ simulator
		if (Input.GetMouseButtonDown(0))
		{
			// Same press handling for mouse button 0, sharing press_name with touches.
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

		if (touch_name != string.Empty)
		{
			// Added for every non-empty name, radio or not.
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "radio01_touch")
		{
			int radio_index = PlayerPrefs.GetInt("accessories_on_radio", 0);
			// Example: stored 4, tap radio01: add_radio01 goes on "mon", radio04 is shown again,
			// radio01 is hidden and 1 is stored.
			if (radio_index != 1)
			{
				Game.obj("mon").AddComponent("add_radio01");
				back_up_radio(radio_index);
				Game.obj_off("box_radio/radio01");
				PlayerPrefs.SetInt("accessories_on_radio", 1);
				// Only equipping calls send; the removal branch below does not.
				Accessories_room02.send.send();
			}
			else
			{
				// A second tap on the worn radio stores 0, adds remove_radio and shows the radio
				// in the box again.
				PlayerPrefs.SetInt("accessories_on_radio", 0);
				Game.obj("mon").AddComponent("remove_radio");
				Game.obj_on("box_radio/radio01");
			}
		}
		if (touch_name == "radio02_touch")
		{
			int radio_index = PlayerPrefs.GetInt("accessories_on_radio", 0);
			if (radio_index != 2)
			{
				Game.obj("mon").AddComponent("add_radio02");
				back_up_radio(radio_index);
				Game.obj_off("box_radio/radio02");
				PlayerPrefs.SetInt("accessories_on_radio", 2);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_radio", 0);
				Game.obj("mon").AddComponent("remove_radio");
				Game.obj_on("box_radio/radio02");
			}
		}
		if (touch_name == "radio03_touch")
		{
			int radio_index = PlayerPrefs.GetInt("accessories_on_radio", 0);
			if (radio_index != 3)
			{
				Game.obj("mon").AddComponent("add_radio03");
				back_up_radio(radio_index);
				Game.obj_off("box_radio/radio03");
				PlayerPrefs.SetInt("accessories_on_radio", 3);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_radio", 0);
				Game.obj("mon").AddComponent("remove_radio");
				Game.obj_on("box_radio/radio03");
			}
		}
		if (touch_name == "radio04_touch")
		{
			int radio_index = PlayerPrefs.GetInt("accessories_on_radio", 0);
			if (radio_index != 4)
			{
				Game.obj("mon").AddComponent("add_radio04");
				back_up_radio(radio_index);
				Game.obj_off("box_radio/radio04");
				PlayerPrefs.SetInt("accessories_on_radio", 4);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_radio", 0);
				Game.obj("mon").AddComponent("remove_radio");
				Game.obj_on("box_radio/radio04");
			}
		}
	}
	// back up touch radio
	private void back_up_radio(int n)
	{
		// 0 or a number outside 1 to 4 shows nothing.
		switch (n)
		{
			case 1:
				Game.obj_on("box_radio/radio01");
				break;
			case 2:
				Game.obj_on("box_radio/radio02");
				break;
			case 3:
				Game.obj_on("box_radio/radio03");
				break;
			case 4:
				Game.obj_on("box_radio/radio04");
				break;
		}
	}

}
