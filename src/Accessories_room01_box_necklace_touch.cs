/*
 * Handles the necklace box: a press and a release that raycast onto the same collider name count
 * as a tap on one of six necklace items. check_touch reads the worn index from PlayerPrefs
 * "accessories_on_necklace", where 0 means none. It adds add_necklaceNN or remove_necklace to
 * "mon", hides or shows the item's model under box_necklace and saves the new index.
 * back_up_necklace brings back the model of the necklace being replaced. Touch and left-mouse
 * input share one press_name, so the two paths feed the same tap test.
 */
using UnityEngine;

public class Accessories_room01_box_necklace_touch : MonoBehaviour
{
	/// <summary>
	/// Collider name hit by the latest press; empty means no press has been recorded since the last
	/// matched release.
	/// </summary>
	private string press_name;

	private void Start()
	{
		this.press_name = string.Empty;
	}

	private void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				// Only a press that hits a collider records a name; a press on empty space keeps
				// any earlier value.
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					this.press_name = hit.collider.name;
				}
			}
			if (touch.phase == TouchPhase.Ended)
			{
				Ray ray = Camera.main.ScreenPointToRay(touch.position);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit))
				{
					// Same-name matching is what separates a tap from a drag that ends on a
					// different item or the box background.
					if (this.press_name == hit.collider.name)
					{
						this.check_touch(this.press_name);
					}
					// Cleared after any release that hits a collider, whether or not it matched,
					// so a stale name cannot pair with a later release.
					this.press_name = string.Empty;
				}
			}
		}
		// The left mouse button follows the same press-and-release rule as touch input.
		if (Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				this.press_name = hit.collider.name;
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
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
		// Any matched tap with a non-empty name adds accessories_on_save before the item branches
		// run, including taps on colliders that match no necklace.
		if (touch_name != string.Empty)
		{
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "necklace01_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			// Example: no necklace worn (index 0), tap necklace01: 0 != 1, so add_necklace01 goes
			// on "mon", back_up_necklace(0) does nothing, necklace01 is hidden and 1 is saved.
			if (necklace_index != 1)
			{
				Game.obj("mon").AddComponent("add_necklace01");
				// back_up_necklace gets the old index before it is overwritten, which is the only
				// record of which model to show again.
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace01");
				PlayerPrefs.SetInt("accessories_on_necklace", 1);
				Accessories_room01.send.send();
			}
			else
			{
				// Tapping the worn necklace takes it off: the index goes to 0 and its box model is
				// shown again, and send.send is not called on this path.
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace01");
			}
		}
		if (touch_name == "necklace02_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			if (necklace_index != 2)
			{
				Game.obj("mon").AddComponent("add_necklace02");
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace02");
				PlayerPrefs.SetInt("accessories_on_necklace", 2);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace02");
			}
		}
		if (touch_name == "necklace03_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			if (necklace_index != 3)
			{
				Game.obj("mon").AddComponent("add_necklace03");
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace03");
				PlayerPrefs.SetInt("accessories_on_necklace", 3);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace03");
			}
		}
		if (touch_name == "necklace04_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			if (necklace_index != 4)
			{
				Game.obj("mon").AddComponent("add_necklace04");
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace04");
				PlayerPrefs.SetInt("accessories_on_necklace", 4);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace04");
			}
		}
		if (touch_name == "necklace05_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			// Example: necklace 5 worn, tap necklace05 again: the index equals 5, so 0 is saved,
			// remove_necklace is added to "mon" and necklace05 reappears in the box.
			if (necklace_index != 5)
			{
				Game.obj("mon").AddComponent("add_necklace05");
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace05");
				PlayerPrefs.SetInt("accessories_on_necklace", 5);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace05");
			}
		}
		if (touch_name == "necklace06_touch")
		{
			int necklace_index = PlayerPrefs.GetInt("accessories_on_necklace", 0);
			if (necklace_index != 6)
			{
				Game.obj("mon").AddComponent("add_necklace06");
				this.back_up_necklace(necklace_index);
				Game.obj_off("box_necklace/necklace06");
				PlayerPrefs.SetInt("accessories_on_necklace", 6);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_necklace", 0);
				Game.obj("mon").AddComponent("remove_necklace");
				Game.obj_on("box_necklace/necklace06");
			}
		}
	}

	/// <summary>
	/// Each case from 1 to 6 shows one necklace model; 0 or any value above 6 leaves all models as
	/// they are.
	/// </summary>
	private void back_up_necklace(int n)
	{
		switch (n)
		{
		case 1:
			Game.obj_on("box_necklace/necklace01");
			break;
		case 2:
			Game.obj_on("box_necklace/necklace02");
			break;
		case 3:
			Game.obj_on("box_necklace/necklace03");
			break;
		case 4:
			Game.obj_on("box_necklace/necklace04");
			break;
		case 5:
			Game.obj_on("box_necklace/necklace05");
			break;
		case 6:
			Game.obj_on("box_necklace/necklace06");
			break;
		}
	}
}
