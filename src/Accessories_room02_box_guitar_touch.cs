/*
 * Handles taps and horizontal swipes on the guitar box, reading both touches and the left mouse
 * button every frame. A tap counts only when the press and the release raycast hit colliders with
 * the same name. That name goes to check_touch, which equips or unequips one of five guitars on
 * "mon" and stores the choice in PlayerPrefs under "accessories_on_guitar", with 0 meaning none. A
 * long enough swipe, or a tap on a page button, swaps the positions of box_guitar and box_guitar2
 * and flips Accessories_room02.guitar_page_status between 0 and 1. press_name and touch_in_box
 * carry state from each press to its release.
 */
using UnityEngine;

public class Accessories_room02_box_guitar_touch : MonoBehaviour
{
	/// <summary>
	/// Name of the collider under the latest press, compared with the collider under the release to
	/// decide whether a tap happened.
	/// </summary>
	private string press_name;
	/// <summary>
	/// World-space origin of the press ray; only its x decides swipe direction, but the whole
	/// vector enters the distance check.
	/// </summary>
	private Vector3 touch_start_x;
	private Vector3 touch_end_x;
	/// <summary>
	/// True between a press whose ray origin is above y = 0 and the next release; a swipe is only
	/// checked while it is set.
	/// </summary>
	private bool touch_in_box;
	
	// Use this for initialization
	void Start()
	{
		press_name = string.Empty;
		touch_in_box = false;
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
				// move box
				if (ray.origin.y > 0)
				{
					// Only presses whose ray origin lies above y = 0 can begin a swipe; every
					// press is still recorded for a tap below.
					touch_in_box = true;
					touch_start_x = ray.origin;
				}
				// touch gameobject
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					// Overwritten on every press that hits something; a press that hits nothing
					// keeps the older name.
					press_name = hit.collider.name;
				}
			}
			if (touch.phase == TouchPhase.Ended)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				// move box
				if (touch_in_box)
				{
					touch_in_box = false;
					touch_end_x = ray.origin;
					// Distance is in world units between the two ray origins, so vertical motion
					// counts too. Example: start (50, 10, z) and end (180, 10, z) give 130, over
					// the 100 threshold, and end.x > start.x picks the first branch.
					float dis = Vector3.Distance(touch_start_x, touch_end_x);
					if (dis > 100)
					{
						if (touch_end_x.x > touch_start_x.x)
						{
							// A rightward swipe only turns page 0 into page 1; on page 1 it falls
							// through to the tap check.
							if (Accessories_room02.guitar_page_status == 0)
							{
								Vector3 now_pos = Game.obj("box_guitar2").transform.position;
								Game.obj("box_guitar2").transform.position = Game.obj("box_guitar").transform.position;
								Game.obj("box_guitar").transform.position = now_pos;
								Accessories_room02.guitar_page_status = 1;
								press_name = string.Empty;
								// Leaving Update here skips the tap check for this release, any
								// later touches and the mouse path this frame.
								return;
							}
						}
						else if (touch_end_x.x < touch_start_x.x)
						{
							if (Accessories_room02.guitar_page_status == 1)
							{
								Vector3 now_pos = Game.obj("box_guitar").transform.position;
								Game.obj("box_guitar").transform.position = Game.obj("box_guitar2").transform.position;
								Game.obj("box_guitar2").transform.position = now_pos;
								Accessories_room02.guitar_page_status = 0;
								press_name = string.Empty;
								return;
							}
						}
					}
				}
				// touch gameobject
				RaycastHit hit;
				// A release that misses every collider leaves press_name unchanged.
				if (Physics.Raycast(ray, out hit))
				{
					// Releasing over a collider with a different name than the pressed one cancels
					// the tap.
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
			// Mouse button 0 repeats the touch logic with the same fields, so both paths can run
			// in one frame.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// move box
			if (ray.origin.y > 0)
			{
				touch_in_box = true;
				touch_start_x = ray.origin;
			}
			// touch gameobject
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{			
				press_name = hit.collider.name;
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// move box
			if (touch_in_box)
			{
				touch_in_box = false;
				touch_end_x = ray.origin;
				float dis = Vector3.Distance(touch_start_x, touch_end_x);
				if (dis > 100)
				{
					if (touch_end_x.x > touch_start_x.x)
					{
						if (Accessories_room02.guitar_page_status == 0)
						{
							Vector3 now_pos = Game.obj("box_guitar2").transform.position;
							Game.obj("box_guitar2").transform.position = Game.obj("box_guitar").transform.position;
							Game.obj("box_guitar").transform.position = now_pos;
							Accessories_room02.guitar_page_status = 1;
							press_name = string.Empty;
							return;
						}
					}
					else if (touch_end_x.x < touch_start_x.x)
					{
						if (Accessories_room02.guitar_page_status == 1)
						{
							Vector3 now_pos = Game.obj("box_guitar").transform.position;
							Game.obj("box_guitar").transform.position = Game.obj("box_guitar2").transform.position;
							Game.obj("box_guitar2").transform.position = now_pos;
							Accessories_room02.guitar_page_status = 0;
							press_name = string.Empty;
							return;
						}
					}
				}
			}
			// touch gameobject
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


	/// <summary>
	/// Each guitar name toggles. If a different guitar or none is stored, the new one is added to
	/// "mon", the old one is shown back in its box and the new one is hidden. Tapping the stored
	/// guitar again stores 0, removes it and shows it in the box.
	/// </summary>
	private void check_touch(string touch_name)
	{

		// Added for any non-empty name, even one that matches none of the cases below.
		if (touch_name != string.Empty)
		{
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "guitar_3d_01_touch")
		{
			// Example: stored 3, tap guitar 1: add_guitar01 is added, guitar_3d_03 is shown again,
			// guitar_3d_01 is hidden and 1 is stored.
			int guitar_index = PlayerPrefs.GetInt("accessories_on_guitar", 0);
			if (guitar_index != 1)
			{
				Game.obj("mon").AddComponent("add_guitar01");
				back_up_guitar(guitar_index);
				Game.obj_off("box_guitar/guitar_3d_01");
				PlayerPrefs.SetInt("accessories_on_guitar", 1);
				// Only the equip branch calls send; the unequip branch does not.
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_guitar", 0);
				Game.obj("mon").AddComponent("remove_guitar");
				Game.obj_on("box_guitar/guitar_3d_01");
			}
		}
		if (touch_name == "guitar_3d_02_touch")
		{
			int guitar_index = PlayerPrefs.GetInt("accessories_on_guitar", 0);
			if (guitar_index != 2)
			{
				Game.obj("mon").AddComponent("add_guitar02");
				back_up_guitar(guitar_index);
				Game.obj_off("box_guitar/guitar_3d_02");
				PlayerPrefs.SetInt("accessories_on_guitar", 2);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_guitar", 0);
				Game.obj("mon").AddComponent("remove_guitar");
				Game.obj_on("box_guitar/guitar_3d_02");
			}
		}
		if (touch_name == "guitar_3d_03_touch")
		{
			int guitar_index = PlayerPrefs.GetInt("accessories_on_guitar", 0);
			if (guitar_index != 3)
			{
				Game.obj("mon").AddComponent("add_guitar03");
				back_up_guitar(guitar_index);
				Game.obj_off("box_guitar/guitar_3d_03");
				PlayerPrefs.SetInt("accessories_on_guitar", 3);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_guitar", 0);
				Game.obj("mon").AddComponent("remove_guitar");
				Game.obj_on("box_guitar/guitar_3d_03");
			}
		}
		if (touch_name == "guitar_3d_04_touch")
		{
			int guitar_index = PlayerPrefs.GetInt("accessories_on_guitar", 0);
			if (guitar_index != 4)
			{
				Game.obj("mon").AddComponent("add_guitar04");
				back_up_guitar(guitar_index);
				// Guitars 4 and 5 sit under box_guitar2, the second page.
				Game.obj_off("box_guitar2/guitar_3d_04");
				PlayerPrefs.SetInt("accessories_on_guitar", 4);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_guitar", 0);
				Game.obj("mon").AddComponent("remove_guitar");
				Game.obj_on("box_guitar2/guitar_3d_04");
			}
		}
		if (touch_name == "guitar_3d_05_touch")
		{
			int guitar_index = PlayerPrefs.GetInt("accessories_on_guitar", 0);
			if (guitar_index != 5)
			{
				Game.obj("mon").AddComponent("add_guitar05");
				back_up_guitar(guitar_index);
				Game.obj_off("box_guitar2/guitar_3d_05");
				PlayerPrefs.SetInt("accessories_on_guitar", 5);
				Accessories_room02.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_guitar", 0);
				Game.obj("mon").AddComponent("remove_guitar");
				Game.obj_on("box_guitar2/guitar_3d_05");
			}
		}
		if (touch_name == "guitar_next_page")
		{
			// Unlike the swipe, the page buttons swap the boxes without checking
			// guitar_page_status first.
			Vector3 now_pos = Game.obj("box_guitar2").transform.position;
			Game.obj("box_guitar2").transform.position = Game.obj("box_guitar").transform.position;
			Game.obj("box_guitar").transform.position = now_pos;
			Accessories_room02.guitar_page_status = 1;
		}
		if (touch_name == "guitar_last_page")
		{
			Vector3 now_pos = Game.obj("box_guitar").transform.position;
			Game.obj("box_guitar").transform.position = Game.obj("box_guitar2").transform.position;
			Game.obj("box_guitar2").transform.position = now_pos;
			Accessories_room02.guitar_page_status = 0;
		}
	}
	
	// touch guitar - move right
	private void move_right()
	{
		
	}
	// touch guitar -  move left
	private void move_left()
	{
		
	} 
	// back up touch guitar
	private void back_up_guitar(int n)
	{
		// An index of 0 (nothing worn) or any value outside 1 to 5 matches no case, so nothing is
		// shown.
		switch (n)
		{
			case 1:
				Game.obj_on("box_guitar/guitar_3d_01");
				break;
			case 2:
				Game.obj_on("box_guitar/guitar_3d_02");
				break;
			case 3:
				Game.obj_on("box_guitar/guitar_3d_03");
				break;
			case 4:
				Game.obj_on("box_guitar2/guitar_3d_04");
				break;
			case 5:
				Game.obj_on("box_guitar2/guitar_3d_05");
				break;
		}
	}

}
