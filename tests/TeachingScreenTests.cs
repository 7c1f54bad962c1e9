/*
 * Plays the tutorial scene by waiting through its fixed timeline and checks where the rooms, the
 * bear, the accessories and the buttons are at set times. Rooms rest at x 800; in a slide, one
 * moves to the origin while the living room moves to x -800, which takes about one second. A
 * position past x 50000 means hidden. The checkpoints are 7.5 s for a slide, 37 s for the guitar,
 * 56 s for the glasses, about 120 s for the flight and about 155 s for the end.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// The tutorial (TeachingScreen), its ten acts and its exit.
public class TeachingScreenTests
{
	/// <summary>
	/// These are local positions, so values are relative to each object's parent screen.
	/// </summary>
	static Vector3 at (string path) { return GameObject.Find (path).transform.localPosition; }

	[Fact]
	public void the_whole_tutorial_ends_in_the_menu_with_everything_back_in_place ()
	{
		Run run = new Run ("TeachingScreen");
		run.type ("wait 5");
		// Precision 1 compares to one decimal place. At 5 s both buttons are unrotated, and by the
		// end btn01 has turned to -180.
		Assert.Equal (0, GameObject.Find ("button/btn01").transform.localEulerAngles.z, 1);
		Assert.Equal (0, GameObject.Find ("button/btn02").transform.localEulerAngles.z, 1);
		run.type ("wait 150");
		Assert.Equal (Vector3.zero, at ("LivingroomScreen"));
		foreach (string room in new[] { "music_button", "BedRoom", "Acc02Screen", "Acc01Screen", "RestaurantScreen", "ToiletScreen", "BathroomScreen", "OutsideScreen" })
			Assert.Equal (new Vector3 (800, 0, 0), at (room));
		Assert.Equal (new Vector3 (-2, -223, 1000), at ("OutsideScreen/BearPink"));
		Assert.Equal ("0", GameObject.Find ("BathroomScreen/shower").GetComponent<tk2dSprite> ().spriteName);
		Assert.Equal (new Vector3 (0, 50, 50), at ("button"));
		Assert.Equal (-180, GameObject.Find ("button/btn01").transform.localEulerAngles.z, 1);
		// Up to 155 s there is no scene 1 line and no error line, so the menu has not loaded
		// early.
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("scene 1") || l.StartsWith ("error"));
		run.type ("wait 5");
		// Lines ending in entry are left out. The list shows the menu loads once, after the
		// tutorial.
		Assert.Equal (new[] { "scene 2 TeachingScreen", "scene 1 Mainmenu" }, run.lines.FindAll (l => l.StartsWith ("scene ") && !l.EndsWith ("entry")));
	}

	[Fact]
	public void exit_button_leaves_for_the_menu_at_once_and_only_once ()
	{
		Run run = new Run ("TeachingScreen");
		// The second tap comes 0.5 s after the first. The menu loads between 1.3 and 1.5 s after
		// the first tap, and only once.
		run.type ("wait 3", "tap ExitButton", "wait 0.5", "tap ExitButton", "wait 0.8");
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("scene 1"));
		run.type ("wait 0.2");
		Assert.True (run.said ("scene 1 Mainmenu"));
		run.type ("wait 5");
		Assert.Equal (1, run.lines.FindAll (l => l == "scene 1 Mainmenu").Count);
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("error"));
	}

	[Fact]
	public void a_room_slides_in_and_out_in_one_second ()
	{
		Run run = new Run ("TeachingScreen");
		// At 7.5 s both screens are midway through the slide. By 8 s the slide is done, and at
		// 13.5 s it has reversed.
		run.type ("wait 7.5");
		Assert.InRange (at ("LivingroomScreen").x, -700, -100);
		Assert.InRange (at ("music_button").x, 100, 700);
		run.type ("wait 0.5");
		Assert.Equal (new Vector3 (-800, 0, 0), at ("LivingroomScreen"));
		Assert.Equal (Vector3.zero, at ("music_button"));
		run.type ("wait 5.5");
		Assert.Equal (Vector3.zero, at ("LivingroomScreen"));
		Assert.Equal (new Vector3 (800, 0, 0), at ("music_button"));
	}

	[Fact]
	public void the_wardrobe_acts_put_the_guitar_and_the_glasses_on_the_bear_and_take_them_off ()
	{
		Run run = new Run ("TeachingScreen");
		// The bones are looked up before any wait, so the later asserts check what hangs under
		// them at each time. An accessory on the bear goes together with the same item in its box
		// moved past x 50000.
		GameObject spine = Game.child (GameObject.Find ("Acc02Screen/BearPink"), "Bip01 Spine"), head = Game.child (GameObject.Find ("Acc01Screen/BearPink"), "Bip01 Head");
		run.type ("wait 37");
		Assert.NotNull (Game.get_child_with_name (spine, "guitar"));
		Assert.True (at ("Acc02Screen/box_guitar/guitar_3d_01").x > 50000);
		run.type ("wait 3");
		Assert.Null (Game.get_child_with_name (spine, "guitar"));
		Assert.True (at ("Acc02Screen/box_guitar/guitar_3d_01").x < 50000);
		run.type ("wait 16");
		Assert.NotNull (Game.get_child_with_name (head, "glasses"));
		Assert.True (at ("Acc01Screen/box_glasses/glasses_3d_03").x > 50000);
		run.type ("wait 3");
		Assert.Null (Game.get_child_with_name (head, "glasses"));
		Assert.True (at ("Acc01Screen/box_glasses/glasses_3d_03").x < 50000);
	}

	[Fact]
	public void the_bear_flies_through_the_path_nodes_in_order_to_the_last_then_lands ()
	{
		Run run = new Run ("TeachingScreen");
		run.type ("wait 120");
		Vector3[] nodes = { new Vector3 (-136, 120, 1000), new Vector3 (-6, 224, 1000), new Vector3 (134, 128, 1000), new Vector3 (-14, 16, 1000) };
		List<Vector3> flight = new List<Vector3> ();
		// 360 samples taken 0.033 s apart cover about 12 s of flight.
		for (int i = 0; i < 12 * 30; i++) {
			run.type ("wait 0.033");
			flight.Add (at ("OutsideScreen/BearPink"));
		}
		// k only moves forward through the samples. For each of ten visits, the bear must come
		// within 12 units of node n % 4 after the previous visit, and a node never reached runs k
		// past the list and fails the test. Ten visits end on node 1, which matches the last
		// sample.
		int k = 0;
		for (int n = 0; n < 10; n++) {
			while (Vector3.Distance (flight [k], nodes [n % 4]) > 12) k++;
			k++;
		}
		Assert.Equal (new Vector3 (-6, 224, 1000), flight [flight.Count - 1]);
		Assert.Equal (new Vector3 (2, 240, 3), at ("tip"));
		run.type ("wait 7");
		Assert.Equal (new Vector3 (-2, -223, 1000), at ("OutsideScreen/BearPink"));
	}
}
