/*
 * Plays the bathroom by tilting the device and dragging the towel, and reads state through the
 * look command, whose reply carries fields such as pos=, sprite= and script=. The stages run in a
 * fixed order: the shake starts the bubble game, the bath follows, then the shower, then the
 * towel. Each later stage is reached by adding up waits, so changing one wait moves every later
 * check to a different stage. at_the_towel bundles these steps so the towel tests start with the
 * towel in place.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// The Bathroom (shake for bubbles, bath and shower, towel, the in-game menu).
public class BathroomTests
{
	/// The bathroom as reached from the launch: the toy link is set up (Logo01 does it), then the scene loads.
	static Run bathroom ()
	{
		return new Run ("Bathroom");
	}

	/// Shakes through the bubble game, the bath and the shower, up to the towel.
	static Run at_the_towel ()
	{
		Run run = bathroom ();
		// A strong tilt of 9 on y for 7 s fills the bubbles; after a rest, 38 s covers the bath,
		// the shower and the step-out, and then the towel is at (0, 225, 300).
		run.type ("wait 2.5", "tilt 0 9 0", "wait 7", "tilt 0 0 0", "wait 38");
		return run;
	}

	/// <summary>
	/// Returns only the first reported line, which is the look reply.
	/// </summary>
	static string look (Run run, string name) { return run.type ("look " + name) [0]; }

	/// <summary>
	/// Counts exact matches over every line so far, used to check that a code is sent only once.
	/// </summary>
	static int count (Run run, string line) { return run.lines.Count (l => l == line); }

	[Fact]
	public void shaking_shows_three_bubble_patches_then_the_bath_plays_and_the_toy_hears_18 ()
	{
		Run run = bathroom ();
		// After 4.5 s of shaking, water02 is filled and water03 is not yet.
		run.type ("wait 2.5", "tilt 0 9 0", "wait 4.5");
		Assert.Contains ("sprite=water1", look (run, "bath_game/water02"));
		Assert.Contains ("sprite=water0", look (run, "bath_game/water03"));
		run.type ("wait 2", "tilt 0 0 0", "wait 3");
		Assert.Contains ("sprite=water1", look (run, "bath_game/water03"));
		// Once the tilt stops, the bubble game is moved off to x -1000 and the bath starts.
		Assert.Contains ("pos=(-1000, 0, 500)", look (run, "bath_game"));
		Assert.Contains ("sprite=WI-5", look (run, "ww"));
		Assert.True (run.said ("toy <- 18"));
	}

	[Fact]
	public void the_pet_showers_for_30_s_with_the_water_sound_then_steps_out ()
	{
		Run run = bathroom ();
		run.type ("wait 2.5", "tilt 0 9 0", "wait 7", "tilt 0 0 0", "wait 5");
		Assert.Contains ("pos=(-82, -3, 1700)", look (run, "mon"));
		Assert.True (run.said ("sound Main Camera/water_sound"));
		Assert.Contains ("script=Bathroom_run_shower", look (run, "shower"));
		// 34 s after the rest began the pet is still under the shower; by 38 s it is back at its
		// room position and the shower sprite is reset.
		run.type ("wait 29");
		Assert.Contains ("pos=(-82, -3, 1700)", look (run, "mon"));
		run.type ("wait 4");
		Assert.Contains ("pos=(0, -191, 1100)", look (run, "mon"));
		Assert.Contains ("sprite=0 ", look (run, "shower"));
	}

	[Fact]
	public void the_towel_held_on_the_pet_for_2_s_dries_it_the_toy_hears_19_and_sparkles_show ()
	{
		Run run = at_the_towel ();
		Assert.Contains ("pos=(0, 225, 300)", look (run, "towel"));
		// The first drag carries the towel from its start onto the pet at (512, 250); the second
		// keeps it there with a small move for 2.2 s, longer than the 2 s hold.
		run.type ("drag towel 512 609 512 250 0.5", "drag towel 512 250 530 240 2.2", "wait 2");
		Assert.True (run.said ("toy <- 19"));
		Assert.Contains ("pos=(0, -197, 900)", look (run, "SparkleParticlesSecondary"));
		Assert.Contains ("pos=(-1000, 225, 300)", look (run, "towel"));
	}

	[Fact]
	public void the_menu_leaves_for_another_room_but_not_for_the_bathroom ()
	{
		Run run = bathroom ();
		run.type ("wait 1", "tap btn_exit", "wait 1", "tap btn01_BATH", "wait 3");
		// Only the two lines from loading are present, so the Bathroom button did not reload the
		// room.
		Assert.Equal (new[] { "toy decoding on", "scene 4 Bathroom" }, run.lines);
		run.type ("tap btn01_BED", "wait 2");
		// Skip(2) drops those two loading lines, and the next five are the codes and the Bedroom
		// load.
		Assert.Equal (new[] { "toy decoding off", "toy <- 60", "toy <- 14", "toy decoding on", "scene 5 Bedroom" }, run.lines.Skip (2).Take (5).ToArray ());
	}

	[Fact]
	public void no_bubbles_without_a_shake_and_a_started_shake_goes_on_down_to_gy_5 ()
	{
		Run run = bathroom ();
		// A tilt of 7 does not start the shake: water01 stays parked at x 100000 and the game
		// script stays on.
		run.type ("wait 2.5", "tilt 0 7 0", "wait 10");
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "bath_game/water01"));
		Assert.Contains ("sprite=water0", look (run, "bath_game/water01"));
		Assert.Contains ("script=Bathroom_game", look (run, "bath_game"));
		// A brief 9 starts the shake, and a tilt of 6 after it is still enough to finish it.
		run.type ("tilt 0 9 0", "wait 0.1", "tilt 0 6 0", "wait 10");
		Assert.True (run.said ("toy <- 18"));
	}

	[Fact]
	public void the_towel_beside_the_pet_does_not_dry_it_and_18_and_19_go_once_per_visit ()
	{
		Run run = at_the_towel ();
		// Held beside the pet at x 672 for 3 s, the towel does not dry it.
		run.type ("drag towel 512 609 672 250 0.5", "drag towel 672 250 680 240 3", "wait 1");
		Assert.DoesNotContain ("toy <- 19", run.lines);
		run.type ("drag towel 680 240 512 250 0.2", "drag towel 512 250 520 240 2.5", "wait 2");
		// A second shake and another towel hold send nothing more, so each code is counted once.
		run.type ("tilt 0 9 0", "wait 8", "drag towel 512 609 512 250 3", "wait 5");
		Assert.Equal (1, count (run, "toy <- 18"));
		Assert.Equal (1, count (run, "toy <- 19"));
	}
}
