/*
 * Checks the mother outside scene, StarOutside, with select_type 3, and the demo loop: the show
 * scene, then a room demo, then Logo01 with the next pet. start loads a scene with select_type set
 * as the scene before it would leave it, and texture reads the name of an object's main material
 * texture. Each check is timed by waits, so the door, the walk-out, the scene changes and the
 * reset of select_type are found at fixed moments.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// The mother outside ("StarOutside", eight families by select_type) and the demo loop.
public class DemoAndMothersTests
{
	/// The scene started with select_type set, as the scene before would leave it.
	static Run start (string scene, int select_type)
	{
		return new Run (scene, null, select_type);
	}

	static string texture (string path) { return GameObject.Find (path).renderer.material.mainTexture.name; }

	[Fact]
	public void the_mother_comes_out_of_her_door_and_the_door_takes_her_home_to_the_livingroom ()
	{
		// Windy (3): her door opens, she comes out, the door closes, she walks out and wanders.
		Run run = start ("StarOutside", 3);
		// At 1.2 s the door shows its open frame, and after 10 s more it shows the closed one.
		run.type ("wait 1.2");
		Assert.Equal ("04 windy/outside/door-4", texture ("door"));
		run.type ("wait 10");
		Assert.Equal ("04 windy/outside/door-1", texture ("door"));
		Assert.NotNull (GameObject.Find ("Main Camera").GetComponent<WindyOutside_main> ());
		Assert.True (GameObject.Find ("mommy/mommy stand front").activeSelf);
		// The face textures come from the 01 star folder while the feet come from the family's own
		// 04 windy folder.
		Assert.StartsWith ("01 star/mommy/face/", texture ("mommy/mommy stand front/face"));
		Assert.StartsWith ("share mommy/fumes", texture ("mommy/mommy stand front/fumes"));
		Assert.StartsWith ("04 windy/mommy/feet/front/", texture ("mommy/mommy stand front/Windy feet"));
		// The smoke alternates: L and H against M.
		Assert.NotEqual (GameObject.Find ("smoke L").transform.localPosition, GameObject.Find ("smoke M").transform.localPosition);
		// The door: she walks home, her door opens, 3 s later the fade to the living room.
		run.type ("tap door_touch", "wait 4");
		// 4 s after the tap her door is open but no scene has loaded; by 10 s the living room
		// loads.
		Assert.Equal ("04 windy/outside/door-4", texture ("door"));
		Assert.False (run.said ("scene 3 Livingroom"));
		run.type ("wait 6");
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void touch_to_chose_fades_to_the_chooser_and_then_the_door_is_ignored ()
	{
		Run run = start ("StarOutside", 3);
		// The door is tapped right after touch to chose, and it must add no exit script.
		run.type ("wait 12", "tap touch to chose", "tap door_touch", "wait 2");
		Assert.True (run.said ("scene 14 chose ball"));
		Assert.Null (GameObject.Find ("Main Camera").GetComponent<WindyOutside_exit> ());
	}

	[Fact]
	public void the_demo_pet_turns_and_talks_then_a_room_demo_loads ()
	{
		Run run = start ("Demo_show_BB", 0);
		run.type ("wait 3");
		// For type 0, 03_mon is inactive and 01_mon stands at the centre.
		Assert.False (GameObject.Find ("03_mon").activeSelf);
		Assert.Equal (new Vector3 (0, -136, 1000), GameObject.Find ("01_mon").transform.position);
		run.type ("wait 3");
		Assert.True (run.said ("sound sound/m1"));
		Assert.NotNull (GameObject.Find ("01_mon").GetComponent<Demo_show_BB_run_mouth> ());
		run.type ("wait 8");
		string[] rooms = { "Demo_livingroom", "Demo_bathroom", "Demo_restaurant", "Demo_toilet", "Demo_outside" };
		// The third field of the last scene line is the scene name, which must be one of the five
		// room demos.
		Assert.Contains (run.lines.Last (l => l.StartsWith ("scene ")).Split (' ') [2], rooms);
	}

	[Fact]
	public void the_sixth_pet_06_mon_stands_alone_in_the_show_and_in_each_room_demo ()
	{
		// select_type 5 stands for 06_mon; "Demo_restaruant" is passed as written and is looked up
		// through the alias shown in LaunchTests.
		var scenes = new (string name, Vector3 at) [] { ("Demo_show_BB", new Vector3 (0, -136, 1000)), ("Demo_livingroom", new Vector3 (374, -78, 1000)),
			("Demo_bathroom", new Vector3 (417, -201, 1000)), ("Demo_restaruant", new Vector3 (-455, -147, 1000)),
			("Demo_toilet", new Vector3 (492, -122, 1000)), ("Demo_outside", new Vector3 (0, -233, 1000)) };
		foreach (var scene in scenes) {
			Run run = start (scene.name, 5);
			run.type ("wait 1");
			Assert.Equal (scene.at, GameObject.Find ("06_mon").transform.position);
			Assert.True (GameObject.Find ("06_mon").activeSelf, scene.name);
			// The other seven pets must all be inactive, and the message names the scene and pet
			// that fails.
			foreach (string other in new[] { "01_mon", "02_mon", "03_mon", "04_mon", "05_mon", "07_mon", "08_mon" })
				Assert.False (GameObject.Find (other).activeSelf, scene.name + " " + other);
			run.type ("wait 14");
			Assert.DoesNotContain (run.lines, l => l.StartsWith ("error "));
			// A scene line other than the first shows that the demo moved on within 15 s.
			Assert.Contains (run.lines, l => l.StartsWith ("scene ") && l != run.lines.First (x => x.StartsWith ("scene ")));
		}
		Assert.Contains ("sound sound/m6", new Run ("Demo_show_BB", null, 5).type ("wait 6"));
	}

	[Fact]
	public void each_room_demo_scrolls_then_returns_to_logo01_with_the_next_pet ()
	{
		// x is where the camera and the background have scrolled to 5.5 s into each room demo.
		var rooms = new (string name, float x) [] { ("Demo_livingroom", 382), ("Demo_bathroom", 444), ("Demo_restaruant", -443), ("Demo_toilet", 444), ("Demo_outside", 0) };
		foreach (var room in rooms) {
			Run run = start (room.name, 7);
			run.type ("wait 5.5");
			Assert.Equal (room.x, GameObject.Find ("Main Camera").transform.position.x);
			Assert.Equal (room.x, GameObject.Find ("background").transform.position.x);
			Assert.False (run.said ("scene 0 Logo01"));
			run.type ("wait 3");
			Assert.True (run.said ("scene 0 Logo01"), room.name);
			// Starting from 7, the next select_type expected on the return to Logo01 is 0.
			Assert.Equal (0, game_setting.select_type);
		}
	}
}
