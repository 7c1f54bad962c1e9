/*
 * Checks the two wardrobe scenes by giving Run a script of commands such as wait, tap and drag,
 * then reading scene objects, PlayerPrefs and the lines the run reports. Most tests write a prefs
 * file of owned items with prefs, enter a room with room, tap the table to open a box, then tap
 * icons or items. shown judges visibility by how far along x an object sits, and worn searches the
 * pet's hierarchy for active models of one slot. Choices are saved under keys prefixed by pet,
 * mon01 for type 0 and mon03 for type 2, so a later Run on the same file sees them.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// The wardrobes (Accessories_room01/02): open, put on / take off, and it stays.
public class AccessoriesTests
{
	/// A prefs file holding these `key=value` lines.
	static string prefs (params string[] lines)
	{
		// WriteAllLines replaces any content at the new path, so the run starts with exactly these
		// settings.
		string p = Run.new_prefs ();
		File.WriteAllLines (p, lines);
		return p;
	}

	/// Enters a room as after the launch (toy link started) with pet `type`.
	static Run room (string scene, string prefs, int type = 0)
	{
		// type defaults to 0, whose saved choices use the mon01 keys; the per-pet test passes 2
		// and finds its choices under mon03.
		return new Run (scene, prefs, type);
	}

	/// <summary>
	/// Hidden objects stay active but are parked far out along x, so an x below 50000 counts as
	/// shown; the path must exist, or Find returns null and reading transform throws.
	/// </summary>
	static bool shown (string path) { return GameObject.Find (path).transform.position.x < 50000; }

	/// The paths of the active models of that name on the pet.
	static string[] worn (GameObject pet, string name)
	{
		// Depth-first: for each child it first lists matches deeper down, then the child itself if
		// its name matches and it is active in the hierarchy. The pet root is never checked, so a
		// worn model under the head yields one full path such as mon/.../Bip01 Head/glasses.
		return Engine.children (pet).SelectMany (c => worn (c, name).Concat (c.name == name && c.activeInHierarchy ? new[] { Engine.path (c) } : new string[0])).ToArray ();
	}

	/// <summary>
	/// glasses01 and crown02 are not in this list, so tests can check that unowned items stay
	/// hidden and cannot be worn.
	/// </summary>
	static string[] owned = { "accessories_glasses03=1", "accessories_crown01=1", "accessories_necklace01=1", "accessories_guitar01=1", "accessories_radio01=1" };

	[Fact]
	public void room01_table_opens_the_glasses_box_and_the_icons_switch_shelves_showing_only_owned_items ()
	{
		Run run = room ("Accessories_room01", prefs (owned));
		run.type ("wait 1", "tap table", "wait 3");
		// The table fades out to alpha 0 once it is tapped.
		Assert.True (v2d.GetSp (GameObject.Find ("table")).color.a <= 0);
		// (432, 238, 1500) is where each opened box sits in these tests, both at first and after
		// an icon switches shelves.
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_glasses").transform.position);
		Assert.True (shown ("box_glasses/glasses_3d_03_touch"));
		Assert.False (shown ("box_glasses/glasses_3d_01_touch"));
		run.type ("tap icon02_touch", "wait 2");
		// The box being left rises to y 750 while the necklace box takes the open spot.
		Assert.Equal (750, GameObject.Find ("box_glasses").transform.position.y);
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_necklace").transform.position);
		run.type ("tap icon03_touch", "wait 2");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_crown").transform.position);
		Assert.False (shown ("box_crown/crown02_touch"));
		// No reported line may start with "error".
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("error"));
	}

	[Fact]
	public void room02_table_opens_the_guitar_box_and_the_radio_icon_switches ()
	{
		Run run = room ("Accessories_room02", prefs (owned));
		run.type ("wait 1", "tap table", "wait 3");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_guitar").transform.position);
		run.type ("tap icon03_touch", "wait 2");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_radio").transform.position);
		Assert.False (shown ("box_radio/radio02_touch"));
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("error"));
	}

	[Fact]
	public void tapping_an_item_dresses_the_pet_saves_it_for_this_pet_and_tells_the_toy ()
	{
		Run run = room ("Accessories_room01", prefs (owned));
		run.type ("wait 1", "tap table", "wait 3");
		var said = run.type ("tap glasses_3d_03_touch", "wait 3");
		// Only toy lines are compared, in order: decoding goes off, two codes are sent, then
		// decoding goes back on.
		Assert.Equal (new[] { "toy decoding off", "toy <- 59", "toy <- 23", "toy decoding on" }, said.Where (l => l.StartsWith ("toy")));
		Assert.Equal (new[] { "mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/glasses" }, worn (GameObject.Find ("mon"), "glasses"));
		// While an item is worn, its copy in the box is parked out of view.
		Assert.False (shown ("box_glasses/glasses_3d_03"));
		// The slot keeps the item number: glasses_3d_03 saves 3 under pet type 0's key.
		Assert.Equal (3, PlayerPrefs.GetInt ("mon01_accessories_on_glasses"));
		// A second tap takes the item off, sets the slot back to 0 and shows the box copy again.
		run.type ("tap glasses_3d_03_touch", "wait 1");
		Assert.Empty (worn (GameObject.Find ("mon"), "glasses"));
		Assert.True (shown ("box_glasses/glasses_3d_03"));
		Assert.Equal (0, PlayerPrefs.GetInt ("mon01_accessories_on_glasses"));
	}

	[Fact]
	public void an_item_not_owned_cannot_be_worn ()
	{
		Run run = room ("Accessories_room01", prefs (owned));
		run.type ("wait 1", "tap table", "wait 3");
		var said = run.type ("tap glasses_3d_01_touch", "wait 3");
		Assert.DoesNotContain (said, l => l.StartsWith ("toy"));
		Assert.Empty (worn (GameObject.Find ("mon"), "glasses"));
		// The unprefixed slot key stays 0 for an unowned item.
		Assert.Equal (0, PlayerPrefs.GetInt ("accessories_on_glasses"));
	}

	[Fact]
	public void wearing_another_item_of_a_slot_replaces_the_one_worn_and_puts_it_back_in_the_box ()
	{
		// The prefs start with crown01 worn by pet type 0, under both the per-pet and the
		// unprefixed key, and crown02 also owned.
		Run run = room ("Accessories_room01", prefs (owned.Concat (new[] { "accessories_crown02=1", "mon01_accessories_on_crown=1", "accessories_on_crown=1" }).ToArray ()));
		run.type ("wait 1");
		// The saved crown is already on the pet one second after loading, before the table is
		// opened.
		Assert.Equal (new[] { "mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head/crown" }, worn (GameObject.Find ("mon"), "crown"));
		run.type ("tap table", "wait 3", "tap icon03_touch", "wait 2");
		Assert.False (shown ("box_crown/crown01"));
		run.type ("tap crown02_touch", "wait 1");
		// Still a single crown, so crown02 replaced crown01 rather than being added beside it.
		Assert.Single (worn (GameObject.Find ("mon"), "crown"));
		Assert.True (shown ("box_crown/crown01"));
		Assert.False (shown ("box_crown/crown02"));
		// The slot now holds 2, and crown01 is back in its box.
		Assert.Equal (2, PlayerPrefs.GetInt ("mon01_accessories_on_crown"));
	}

	[Fact]
	public void the_choice_stays_through_the_menu_and_a_restart_and_is_kept_per_pet ()
	{
		// One file is shared by three runs, so each later run reads what the earlier ones saved.
		string file = prefs (owned);
		Run run = room ("Accessories_room01", file);
		run.type ("wait 1", "tap table", "wait 3", "tap icon03_touch", "wait 2", "tap crown01_touch", "wait 3");
		// Leaving through the menu to the second wardrobe must keep the crown on.
		run.type ("tap btn_exit", "wait 1", "tap btn01_ACC2", "wait 2");
		Assert.True (run.said ("scene 9 Accessories_room02"));
		run.type ("wait 1");
		Assert.Single (worn (GameObject.Find ("mon"), "crown"));

		// A new Run on the same file acts as a restart.
		run = room ("Accessories_room01", file);
		run.type ("wait 1");
		Assert.Single (worn (GameObject.Find ("mon"), "crown"));
		Assert.False (shown ("box_crown/crown01"));

		// Type 2 is another pet: it starts with no crown, then saves glasses 3 under its own keys.
		run = room ("Accessories_room01", file, 2);
		run.type ("wait 1", "tap table", "wait 3", "tap glasses_3d_03_touch", "wait 3");
		Assert.Empty (worn (GameObject.Find ("mon"), "crown"));
		// Pet 0 keeps crown 1 and glasses 0 from the first run; pet type 2 has crown 0 and glasses
		// 3 from this one.
		Assert.Equal (new[] { 1, 0, 0, 3 }, new[] { "mon01_accessories_on_crown", "mon01_accessories_on_glasses", "mon03_accessories_on_crown", "mon03_accessories_on_glasses" }.Select (k => PlayerPrefs.GetInt (k)));
	}

	[Fact]
	public void a_swipe_turns_the_glasses_page_and_the_second_page_items_can_be_worn ()
	{
		Run run = room ("Accessories_room01", prefs (owned.Concat (new[] { "accessories_glasses05=1" }).ToArray ()));
		// Dragging from x 300 to x 700 at y 600 for 0.3 s turns the glasses box to box_glasses2,
		// where the added glasses05 sits.
		run.type ("wait 1", "tap table", "wait 3", "drag box_glasses 300 600 700 600 0.3");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_glasses2").transform.position);
		run.type ("tap glasses_3d_05_touch", "wait 1");
		Assert.Single (worn (GameObject.Find ("mon"), "glasses"));
		Assert.False (shown ("box_glasses2/glasses_3d_05"));
		// The opposite drag brings the first page back.
		run.type ("drag box_glasses2 700 600 300 600 0.3");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_glasses").transform.position);
	}

	[Fact]
	public void the_guitar_page_buttons_swap_the_two_guitar_boxes ()
	{
		Run run = room ("Accessories_room02", prefs (owned));
		// The page buttons swap the boxes at once; no wait comes before the check.
		run.type ("wait 1", "tap table", "wait 3", "tap guitar_next_page");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_guitar2").transform.position);
		run.type ("tap guitar_last_page");
		Assert.Equal (new Vector3 (432, 238, 1500), GameObject.Find ("box_guitar").transform.position);
	}
}
