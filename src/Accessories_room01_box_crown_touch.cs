/*
 * Turns taps on the crown box into putting one of four crowns on the "mon" object or taking it
 * off, and saves the choice under the PlayerPrefs key "accessories_on_crown" (0 means none, 1 to 4
 * a crown). Update pairs a press with a release, from touch or the left mouse button, and calls
 * check_touch only when both raycasts hit colliders of the same name. check_touch adds the
 * matching add or remove component to "mon" and shows or hides crown models under box_crown.
 * back_up_crown shows the model of the crown being replaced again.
 */
using UnityEngine;

public class Accessories_room01_box_crown_touch : MonoBehaviour
{
	/// <summary>
	/// Collider name hit when the press began, or empty when no press is pending; a release clears
	/// it only if its own raycast hits some collider.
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
					// A tap counts only if press and release land on colliders with the same name,
					// so pressing one item and releasing on another does nothing.
					if (this.press_name == hit.collider.name)
					{
						this.check_touch(this.press_name);
					}
					this.press_name = string.Empty;
				}
			}
		}
		// The left mouse button follows the same press-then-release rule and shares press_name
		// with the touch loop above.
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
		if (touch_name != string.Empty)
		{
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "crown01_touch")
		{
			int crown_index = PlayerPrefs.GetInt("accessories_on_crown", 0);
			// Example: crown 2 worn, tap crown01: 2 != 1, so add_crown01 is added,
			// back_up_crown(2) shows crown02 again, crown01 is hidden and 1 is saved; tapping
			// crown01 again takes the else branch and saves 0.
			if (crown_index != 1)
			{
				Game.obj("mon").AddComponent("add_crown01");
				this.back_up_crown(crown_index);
				Game.obj_off("box_crown/crown01");
				PlayerPrefs.SetInt("accessories_on_crown", 1);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_crown", 0);
				Game.obj("mon").AddComponent("remove_crown");
				Game.obj_on("box_crown/crown01");
			}
		}
		if (touch_name == "crown02_touch")
		{
			int crown_index = PlayerPrefs.GetInt("accessories_on_crown", 0);
			if (crown_index != 2)
			{
				Game.obj("mon").AddComponent("add_crown02");
				this.back_up_crown(crown_index);
				Game.obj_off("box_crown/crown02");
				PlayerPrefs.SetInt("accessories_on_crown", 2);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_crown", 0);
				Game.obj("mon").AddComponent("remove_crown");
				Game.obj_on("box_crown/crown02");
			}
		}
		if (touch_name == "crown03_touch")
		{
			int crown_index = PlayerPrefs.GetInt("accessories_on_crown", 0);
			if (crown_index != 3)
			{
				Game.obj("mon").AddComponent("add_crown03");
				this.back_up_crown(crown_index);
				Game.obj_off("box_crown/crown03");
				PlayerPrefs.SetInt("accessories_on_crown", 3);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_crown", 0);
				Game.obj("mon").AddComponent("remove_crown");
				Game.obj_on("box_crown/crown03");
			}
		}
		if (touch_name == "crown04_touch")
		{
			int crown_index = PlayerPrefs.GetInt("accessories_on_crown", 0);
			if (crown_index != 4)
			{
				Game.obj("mon").AddComponent("add_crown04");
				this.back_up_crown(crown_index);
				Game.obj_off("box_crown/crown04");
				PlayerPrefs.SetInt("accessories_on_crown", 4);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_crown", 0);
				Game.obj("mon").AddComponent("remove_crown");
				Game.obj_on("box_crown/crown04");
			}
		}
	}

	/// <summary>
	/// Index 0, or any value outside 1 to 4, matches no case, so picking a crown with none worn
	/// restores nothing.
	/// </summary>
	private void back_up_crown(int n)
	{
		switch (n)
		{
		case 1:
			Game.obj_on("box_crown/crown01");
			break;
		case 2:
			Game.obj_on("box_crown/crown02");
			break;
		case 3:
			Game.obj_on("box_crown/crown03");
			break;
		case 4:
			Game.obj_on("box_crown/crown04");
			break;
		}
	}
}
