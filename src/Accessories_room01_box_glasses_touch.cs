/*
 * Handles the glasses box, which holds eight glasses on two pages: box_glasses for 1 to 4 and
 * box_glasses2 for 5 to 8. Update first checks for a horizontal swipe. Only presses whose ray
 * origin has y > 0 are tracked as swipes. A long enough release swaps the world positions of the
 * two page objects and updates Accessories_room01.glasses_page_status. A press that is not used as
 * a swipe falls through to the same-collider tap test, which calls check_touch. check_touch saves
 * the worn glasses under "accessories_on_glasses" (0 means none), toggles them on "mon" and shows
 * or hides the box models. It also handles the next and last page buttons, and back_up_glass shows
 * the model being replaced.
 */
using UnityEngine;

public class Accessories_room01_box_glasses_touch : MonoBehaviour
{
	/// <summary>
	/// Collider name recorded at press time, compared with the release hit to detect a tap.
	/// </summary>
	private string press_name;

	/// <summary>
	/// World-space ray origin at the press; only its x decides swipe direction, but all three axes
	/// count toward swipe length.
	/// </summary>
	private Vector3 touch_start_x;

	private Vector3 touch_end_x;

	/// <summary>
	/// True only between a press whose ray origin had y &gt; 0 and the next release; it keeps
	/// presses elsewhere from being read as swipes.
	/// </summary>
	private bool touch_in_box;

	private void Start()
	{
		this.press_name = string.Empty;
		this.touch_in_box = false;
	}

	private void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				// Both the swipe start and the tap name are recorded on the same press, so one
				// gesture can end as either a swipe or a tap.
				if (ray.origin.y > 0f)
				{
					this.touch_in_box = true;
					this.touch_start_x = ray.origin;
				}
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					this.press_name = hit.collider.name;
				}
			}
			if (touch.phase == TouchPhase.Ended)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				if (this.touch_in_box)
				{
					// Cleared on every tracked release, long or short, so each swipe needs a fresh
					// press.
					this.touch_in_box = false;
					this.touch_end_x = ray.origin;
					float dis = Vector3.Distance(this.touch_start_x, this.touch_end_x);
					// Example: start (10, 50) and end (130, 60) on the same z give a distance of
					// about 120.4, which is over 100, and end.x is larger, so on page 0 the pages
					// swap.
					if (dis > 100f)
					{
						if (this.touch_end_x.x > this.touch_start_x.x)
						{
							// A right swipe acts only on page 0 and a left swipe only on page 1; a
							// swipe in the other direction falls through to the tap test below.
							if (Accessories_room01.glasses_page_status == 0)
							{
								Vector3 now_pos = Game.obj("box_glasses2").transform.position;
								Game.obj("box_glasses2").transform.position = Game.obj("box_glasses").transform.position;
								Game.obj("box_glasses").transform.position = now_pos;
								Accessories_room01.glasses_page_status = 1;
								this.press_name = string.Empty;
								// The return leaves Update at once, so any remaining touches and
								// the mouse checks are skipped for this frame, and the release is
								// never treated as a tap.
								return;
							}
						}
						else if (this.touch_end_x.x < this.touch_start_x.x)
						{
							if (Accessories_room01.glasses_page_status == 1)
							{
								Vector3 now_pos = Game.obj("box_glasses").transform.position;
								Game.obj("box_glasses").transform.position = Game.obj("box_glasses2").transform.position;
								Game.obj("box_glasses2").transform.position = now_pos;
								Accessories_room01.glasses_page_status = 0;
								this.press_name = string.Empty;
								return;
							}
						}
					}
				}
				// Reached by short drags, by swipes in a direction that does not change the page,
				// and by presses that were not tracked as swipes.
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					if (this.press_name == hit.collider.name)
					{
						this.check_touch(this.press_name);
					}
					this.press_name = string.Empty;
				}
			}
		}
		// The mouse repeats the swipe-then-tap logic with the left button and shares all fields
		// with the touch loop.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (ray.origin.y > 0f)
			{
				this.touch_in_box = true;
				this.touch_start_x = ray.origin;
			}
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				this.press_name = hit.collider.name;
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if (this.touch_in_box)
			{
				this.touch_in_box = false;
				this.touch_end_x = ray.origin;
				float dis = Vector3.Distance(this.touch_start_x, this.touch_end_x);
				if (dis > 100f)
				{
					if (this.touch_end_x.x > this.touch_start_x.x)
					{
						if (Accessories_room01.glasses_page_status == 0)
						{
							Vector3 now_pos = Game.obj("box_glasses2").transform.position;
							Game.obj("box_glasses2").transform.position = Game.obj("box_glasses").transform.position;
							Game.obj("box_glasses").transform.position = now_pos;
							Accessories_room01.glasses_page_status = 1;
							this.press_name = string.Empty;
							return;
						}
					}
					else if (this.touch_end_x.x < this.touch_start_x.x)
					{
						if (Accessories_room01.glasses_page_status == 1)
						{
							Vector3 now_pos = Game.obj("box_glasses").transform.position;
							Game.obj("box_glasses").transform.position = Game.obj("box_glasses2").transform.position;
							Game.obj("box_glasses2").transform.position = now_pos;
							Accessories_room01.glasses_page_status = 0;
							this.press_name = string.Empty;
							return;
						}
					}
				}
			}
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				if (this.press_name == hit.collider.name)
				{
					this.check_touch(this.press_name);
				}
				this.press_name = string.Empty;
			}
		}
	}

	private void check_touch(string touch_name)
	{
		if (touch_name != string.Empty)
		{
			// Page buttons also pass this non-empty test, so turning a page adds
			// accessories_on_save too.
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "glasses_3d_01_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			// Example: glasses 6 worn, tap glasses_3d_02: 6 != 2, so add_glasses02 goes on "mon",
			// back_up_glass(6) shows box_glasses2/glasses_3d_06, glasses_3d_02 is hidden and 2 is
			// saved.
			if (glasses_index != 1)
			{
				Game.obj("mon").AddComponent("add_glasses01");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses/glasses_3d_01");
				PlayerPrefs.SetInt("accessories_on_glasses", 1);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses/glasses_3d_01");
			}
		}
		if (touch_name == "glasses_3d_02_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 2)
			{
				Game.obj("mon").AddComponent("add_glasses02");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses/glasses_3d_02");
				PlayerPrefs.SetInt("accessories_on_glasses", 2);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses/glasses_3d_02");
			}
		}
		if (touch_name == "glasses_3d_03_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 3)
			{
				Game.obj("mon").AddComponent("add_glasses03");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses/glasses_3d_03");
				PlayerPrefs.SetInt("accessories_on_glasses", 3);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses/glasses_3d_03");
			}
		}
		if (touch_name == "glasses_3d_04_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 4)
			{
				Game.obj("mon").AddComponent("add_glasses04");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses/glasses_3d_04");
				PlayerPrefs.SetInt("accessories_on_glasses", 4);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses/glasses_3d_04");
			}
		}
		if (touch_name == "glasses_3d_05_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 5)
			{
				// Items 5 to 8 live under box_glasses2, so their model paths use that page object.
				Game.obj("mon").AddComponent("add_glasses05");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses2/glasses_3d_05");
				PlayerPrefs.SetInt("accessories_on_glasses", 5);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses2/glasses_3d_05");
			}
		}
		if (touch_name == "glasses_3d_06_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 6)
			{
				Game.obj("mon").AddComponent("add_glasses06");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses2/glasses_3d_06");
				PlayerPrefs.SetInt("accessories_on_glasses", 6);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses2/glasses_3d_06");
			}
		}
		if (touch_name == "glasses_3d_07_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 7)
			{
				Game.obj("mon").AddComponent("add_glasses07");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses2/glasses_3d_07");
				PlayerPrefs.SetInt("accessories_on_glasses", 7);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses2/glasses_3d_07");
			}
		}
		if (touch_name == "glasses_3d_08_touch")
		{
			int glasses_index = PlayerPrefs.GetInt("accessories_on_glasses", 0);
			if (glasses_index != 8)
			{
				Game.obj("mon").AddComponent("add_glasses08");
				this.back_up_glass(glasses_index);
				Game.obj_off("box_glasses2/glasses_3d_08");
				PlayerPrefs.SetInt("accessories_on_glasses", 8);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_glasses", 0);
				Game.obj("mon").AddComponent("remove_glasses");
				Game.obj_on("box_glasses2/glasses_3d_08");
			}
		}
		// The page buttons swap the page positions without checking glasses_page_status, unlike
		// the swipe path, and then set the status directly.
		if (touch_name == "glasses_next_page")
		{
			Vector3 now_pos = Game.obj("box_glasses2").transform.position;
			Game.obj("box_glasses2").transform.position = Game.obj("box_glasses").transform.position;
			Game.obj("box_glasses").transform.position = now_pos;
			Accessories_room01.glasses_page_status = 1;
		}
		if (touch_name == "glasses_last_page")
		{
			Vector3 now_pos = Game.obj("box_glasses").transform.position;
			Game.obj("box_glasses").transform.position = Game.obj("box_glasses2").transform.position;
			Game.obj("box_glasses2").transform.position = now_pos;
			Accessories_room01.glasses_page_status = 0;
		}
	}

	/// <summary>
	/// Maps a saved index from 1 to 8 to its model on the matching page; 0 or any other value does
	/// nothing.
	/// </summary>
	private void back_up_glass(int n)
	{
		switch (n)
		{
		case 1:
			Game.obj_on("box_glasses/glasses_3d_01");
			break;
		case 2:
			Game.obj_on("box_glasses/glasses_3d_02");
			break;
		case 3:
			Game.obj_on("box_glasses/glasses_3d_03");
			break;
		case 4:
			Game.obj_on("box_glasses/glasses_3d_04");
			break;
		case 5:
			Game.obj_on("box_glasses2/glasses_3d_05");
			break;
		case 6:
			Game.obj_on("box_glasses2/glasses_3d_06");
			break;
		case 7:
			Game.obj_on("box_glasses2/glasses_3d_07");
			break;
		case 8:
			Game.obj_on("box_glasses2/glasses_3d_08");
			break;
		}
	}
}
