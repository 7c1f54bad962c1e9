/*
 * Handles taps on the flow box in the same way as the crown box. A press and a release must
 * raycast onto the same collider name, from touch or the mouse. Then check_touch toggles one of
 * four flow items on "mon" and stores the worn index under "accessories_on_flow", where 0 means
 * none. The box model of the chosen item is hidden while it is worn. back_up_flow shows the model
 * of the item being replaced again.
 */
using UnityEngine;

public class Accessories_room01_box_flow_touch : MonoBehaviour
{
	/// <summary>
	/// Name of the collider under the pending press; Start empties it so a release with no recorded
	/// press can only match a collider with an empty name.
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
					// Press and release must hit the same collider name; a release that misses
					// every collider leaves press_name as it was.
					if (this.press_name == hit.collider.name)
					{
						this.check_touch(this.press_name);
					}
					this.press_name = string.Empty;
				}
			}
		}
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
			// Any non-empty collider name adds an accessories_on_save component, even a name that
			// matches none of the four flow items below.
			this.gameObject.AddComponent("accessories_on_save");
		}
		if (touch_name == "flow01_touch")
		{
			int flow_index = PlayerPrefs.GetInt("accessories_on_flow", 0);
			// Example: flow 4 worn, tap flow03: 4 != 3, so add_flow03 goes on "mon",
			// back_up_flow(4) shows flow04 in the box, flow03 is hidden and 3 is saved. Only the
			// wearing branch calls Accessories_room01.send.send.
			if (flow_index != 1)
			{
				Game.obj("mon").AddComponent("add_flow01");
				this.back_up_flow(flow_index);
				Game.obj_off("box_flow/flow01");
				PlayerPrefs.SetInt("accessories_on_flow", 1);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_flow", 0);
				Game.obj("mon").AddComponent("remove_flow");
				Game.obj_on("box_flow/flow01");
			}
		}
		if (touch_name == "flow02_touch")
		{
			int flow_index = PlayerPrefs.GetInt("accessories_on_flow", 0);
			if (flow_index != 2)
			{
				Game.obj("mon").AddComponent("add_flow02");
				this.back_up_flow(flow_index);
				Game.obj_off("box_flow/flow02");
				PlayerPrefs.SetInt("accessories_on_flow", 2);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_flow", 0);
				Game.obj("mon").AddComponent("remove_flow");
				Game.obj_on("box_flow/flow02");
			}
		}
		if (touch_name == "flow03_touch")
		{
			int flow_index = PlayerPrefs.GetInt("accessories_on_flow", 0);
			if (flow_index != 3)
			{
				Game.obj("mon").AddComponent("add_flow03");
				this.back_up_flow(flow_index);
				Game.obj_off("box_flow/flow03");
				PlayerPrefs.SetInt("accessories_on_flow", 3);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_flow", 0);
				Game.obj("mon").AddComponent("remove_flow");
				Game.obj_on("box_flow/flow03");
			}
		}
		if (touch_name == "flow04_touch")
		{
			int flow_index = PlayerPrefs.GetInt("accessories_on_flow", 0);
			if (flow_index != 4)
			{
				Game.obj("mon").AddComponent("add_flow04");
				this.back_up_flow(flow_index);
				Game.obj_off("box_flow/flow04");
				PlayerPrefs.SetInt("accessories_on_flow", 4);
				Accessories_room01.send.send();
			}
			else
			{
				PlayerPrefs.SetInt("accessories_on_flow", 0);
				Game.obj("mon").AddComponent("remove_flow");
				Game.obj_on("box_flow/flow04");
			}
		}
	}

	/// <summary>
	/// Shows the box model of the flow item given by the previously saved index; 0 leaves
	/// everything as it is.
	/// </summary>
	private void back_up_flow(int n)
	{
		switch (n)
		{
		case 1:
			Game.obj_on("box_flow/flow01");
			break;
		case 2:
			Game.obj_on("box_flow/flow02");
			break;
		case 3:
			Game.obj_on("box_flow/flow03");
			break;
		case 4:
			Game.obj_on("box_flow/flow04");
			break;
		}
	}
}
