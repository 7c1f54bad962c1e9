/*
 * Switches between the glasses, necklace and crown boxes using the tap name in Game.touch and the
 * shared Accessories_room01.box_status (0, 1 and 2). move_oranige_box removes the current box's
 * touch component from Main Camera and adds a goup component to the current box object. The code
 * then stores the new status, moves the select_oo marker and destroys this component.
 */
using UnityEngine;

public class Accessories_room01_button_touch : MonoBehaviour
{
	private void Start()
	{
		this.move_select_oo();
	}

	private void Update()
	{
		string touch = Game.touch;
		// Tapping the icon of the box that is already selected returns early and changes nothing.
		if ("icon01_touch" == touch)
		{
			if (Accessories_room01.box_status == 0)
			{
				return;
			}
			this.move_oranige_box();
			Accessories_room01.box_status = 0;
			this.move_select_oo();
			// After one switch this component removes itself, so it handles no further icon taps.
			Object.Destroy(this);
		}
		if ("icon02_touch" == touch)
		{
			if (Accessories_room01.box_status == 1)
			{
				return;
			}
			this.move_oranige_box();
			Accessories_room01.box_status = 1;
			this.move_select_oo();
			Object.Destroy(this);
		}
		if ("icon03_touch" == touch)
		{
			if (Accessories_room01.box_status == 2)
			{
				return;
			}
			this.move_oranige_box();
			Accessories_room01.box_status = 2;
			this.move_select_oo();
			Object.Destroy(this);
		}
	}

	private void move_oranige_box()
	{
		// Runs before box_status changes, so it acts on the box being left; for glasses it targets
		// whichever page object is in front.
		switch (Accessories_room01.box_status)
		{
		case 0:
			Game.destroy_component(Game.obj("Main Camera"), "Accessories_room01_box_glasses_touch");
			if (Accessories_room01.glasses_page_status == 0)
			{
				Game.obj("box_glasses").AddComponent("Accessories_room01_goup_glasses_box");
			}
			else if (Accessories_room01.glasses_page_status == 1)
			{
				Game.obj("box_glasses2").AddComponent("Accessories_room01_goup_glasses_box");
			}
			break;
		case 1:
			Game.destroy_component(Game.obj("Main Camera"), "Accessories_room01_box_necklace_touch");
			Game.obj("box_necklace").AddComponent("Accessories_room01_goup_necklace_box");
			break;
		case 2:
			Game.destroy_component(Game.obj("Main Camera"), "Accessories_room01_box_crown_touch");
			Game.obj("box_crown").AddComponent("Accessories_room01_goup_crown_box");
			break;
		}
	}

	private void move_select_oo()
	{
		// Places the marker at a fixed local position for each status; case 3 exists here, but no
		// icon in this class sets status 3.
		switch (Accessories_room01.box_status)
		{
		case 0:
			Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-228.9383f, 145.9764f, -100f);
			break;
		case 1:
			Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-228.9708f, 50.57086f, -100f);
			break;
		case 2:
			Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-229.5484f, -45.29828f, -100f);
			break;
		case 3:
			Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-228.4202f, -142.6936f, -100f);
			break;
		}
	}
}
