/*
 * Switches the active accessory box when the guitar or radio icon is tapped, treating
 * Accessories_room02.box_status as the current box (0 headdress, 1 hairband, 2 guitar, 3 radio). A
 * tap retires the old box's touch handler, adds the matching goup component to that box, stores
 * the new status, moves the selection marker and then removes this component. The fall scripts
 * shown here add it back when their move completes.
 */
using UnityEngine;

public class Accessories_room02_button_touch : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		move_select_oo();
	}

	// Update is called once per frame
	void Update()
	{
		// touch guitar icon
		if ("icon02_touch" == Game.touch)
		{
			// Tapping the icon of the box already shown does nothing; the return also skips the
			// radio check this frame.
			if (Accessories_room02.box_status == 2)
				return;
			// Must run before box_status changes, since it reads the old value to decide which box
			// to retire.
			move_oranige_box();
			Accessories_room02.box_status = 2;
			move_select_oo();
			// Removing this component stops further icon taps until another copy is added.
			Destroy(this);
		}
		// touch radio icon
		if ("icon03_touch" == Game.touch)
		{
			if (Accessories_room02.box_status == 3)
				return;
			move_oranige_box();
			Accessories_room02.box_status = 3;
			move_select_oo();
			Destroy(this);
		}
	}

	private void move_oranige_box()
	{
		switch (Accessories_room02.box_status)
		{
			case 0:
				Game.destroy_component(Game.obj("Main Camera"), "Accessories_room02_box_headdress_touch");
				Game.obj("box_headdress").AddComponent("Accessories_room02_goup_headdress_box");
				break;

			case 1:
				Game.destroy_component(Game.obj("Main Camera"), "Accessories_room02_box_hairband_touch");
				Game.obj("box_hairband").AddComponent("Accessories_room02_goup_hairband_box");
				break;

			case 2:
				Game.destroy_component(Game.obj("Main Camera"), "Accessories_room02_box_guitar_touch");
				// The guitar box in front depends on the page, so the goup component goes on
				// box_guitar for page 0 and on box_guitar2 for page 1.
				if (Accessories_room02.guitar_page_status == 0)
				{
					Game.obj("box_guitar").AddComponent("Accessories_room02_goup_guitar_box");
				}
				else if (Accessories_room02.guitar_page_status == 1)
				{
					Game.obj("box_guitar2").AddComponent("Accessories_room02_goup_guitar_box");
				}
				break;

			case 3:
				Game.destroy_component(Game.obj("Main Camera"), "Accessories_room02_box_radio_touch");
				Game.obj("box_radio").AddComponent("Accessories_room02_goup_radio_box");
				break;
		}
	}

	private void move_select_oo()
	{
		switch (Accessories_room02.box_status)
		{
			case 0:
				// Statuses 0 to 2 all place the marker at y 146; only status 3 moves it to y 48.
				Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-238f, 146f, -100f);
				break;

			case 1:
				Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-238f, 146f, -100f);
				break;

			case 2:
				Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-238f, 146f, -100f);
				break;

			case 3:
				Game.obj("select_bg/select_oo").transform.localPosition = new Vector3(-238f, 48f, -100f);
				break;
		}
	}
}
