/*
 * Covers the launch path from Logo01 and the helpers the scenes share: Game.obj_off and obj_on,
 * scene lookup by name, FadeOut and the Seltavik toy link. new Run("") gives a scene where the
 * bare objects box, a and b can be found for the helper checks. Each helper test calls the helper
 * directly and reads positions, return values or the reported lines.
 */
using UnityEngine;
using Xunit;

/// The launch, and the helpers and replacements every job rests on.
public class LaunchTests
{
	[Fact]
	public void first_launch_goes_to_the_tutorial_later_ones_to_the_menu_and_a_tap_skips_the_hold ()
	{
		// A fresh prefs file: the first run logs its first start, goes to the tutorial and owns
		// crown01.
		string prefs = Run.new_prefs ();
		Run first = new Run (null, prefs);
		first.type ("wait 10");
		Assert.Equal (new[] { "scene 0 Logo01", "log first run Talretra Penguin", "toy decoding on", "scene 2 TeachingScreen" }, first.lines.GetRange (0, 4));
		Assert.Equal (1, PlayerPrefs.GetInt ("accessories_crown01"));

		// The second run reuses the same file, and tapping cover01 skips the hold and goes to the
		// menu.
		Run second = new Run (null, prefs);
		second.type ("wait 2", "tap cover01", "wait 2");
		Assert.True (second.said ("scene 1 Mainmenu"));
		Assert.False (second.said ("scene 2 TeachingScreen"));
	}

	[Fact]
	public void obj_off_parks_and_obj_on_restores_once ()
	{
		new Run ("");
		GameObject g = GameObject.Find ("box");
		g.transform.localPosition = new Vector3 (5, 6, 7);
		// Turning it off twice and on twice still restores (5, 6, 7), so only the first off
		// records a position and only one on restores it; the object stays active throughout.
		Game.obj_off (g);
		Game.obj_off ("box");
		Assert.NotEqual (new Vector3 (5, 6, 7), g.transform.localPosition);
		Assert.True (g.activeSelf);
		Game.obj_on (g);
		Game.obj_on (g);
		Assert.Equal (new Vector3 (5, 6, 7), g.transform.localPosition);
		// Hidden, then placed by code: it counts as shown, and obj_on leaves it there.
		Game.obj_off (g);
		g.transform.localPosition = new Vector3 (1, 1, 1);
		Game.obj_on (g);
		Assert.Equal (new Vector3 (1, 1, 1), g.transform.localPosition);
		// After code has placed it, a further off and on keep it at (1, 1, 1).
		Game.obj_off (g);
		Game.obj_on (g);
		Assert.Equal (new Vector3 (1, 1, 1), g.transform.localPosition);
	}

	[Fact]
	public void scene_names_ignore_case_and_take_the_aliases ()
	{
		new Run ("");
		Assert.Equal (Game.get_scenes_id ("Mainmenu"), Game.get_scenes_id ("mainmenu"));
		Assert.Equal (Game.get_scenes_id ("chose ball"), Game.get_scenes_id ("Chose ball 2"));
		Assert.Equal (Game.get_scenes_id ("Demo_restaurant"), Game.get_scenes_id ("Demo_restaruant"));
		Assert.Equal (0, Game.get_scenes_id ("Logo01"));
		// An unknown name gives -1.
		Assert.Equal (-1, Game.get_scenes_id ("nowhere"));
	}

	[Fact]
	public void a_fade_loads_once_and_a_second_fade_does_nothing ()
	{
		Run run = new Run ("");
		GameObject a = GameObject.Find ("a"), b = GameObject.Find ("b");
		((FadeOut)a.AddComponent ("FadeOut")).setScreenNum (Game.get_scenes_id ("Bedroom"));
		((FadeOut)b.AddComponent ("FadeOut")).setScreenNum (Game.get_scenes_id ("Toilet"));
		((FadeOut)b.AddComponent ("FadeOut")).setScreenNum (-1);
		// Nothing loads within 1.4 s; by 6.4 s Bedroom has loaded first and Toilet never loads.
		run.type ("wait 1.4");
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("scene"));
		run.type ("wait 5");
		Assert.Equal ("scene 5 Bedroom", run.lines [0]);
		Assert.DoesNotContain ("scene 6 Toilet", run.lines);
	}

	[Fact]
	public void the_toy_link_sends_only_while_decoding_is_off_and_hears_only_while_on ()
	{
		Run run = new Run ("");
		Seltavik.init ();
		// This send comes while decoding is on, so no send line appears, and 12 is heard.
		Seltavik.send_command (58);
		run.type ("hear 12");
		Assert.Equal (12, Seltavik.get_command ());
		Seltavik.stop_decode ();
		run.type ("hear 13");
		// With decoding stopped, the heard 13 is not returned and get_command gives -1.
		Assert.Equal (-1, Seltavik.get_command ());
		Seltavik.send_command (59);
		Assert.Equal (new[] { "toy decoding on", "toy decoding off", "toy <- 59" }, run.lines.ToArray ());
	}
}
