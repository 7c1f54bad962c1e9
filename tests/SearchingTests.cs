/*
 * Drives the opening animation, both toy search scenes and the ball chooser through typed
 * commands, then reads back positions, textures, sounds, scene lines and saved prefs. A toy is
 * found when its id is heard: in the first search, 56 finds toy 07; in the second, 57 finds toy
 * 08. The other ids tried here are ignored. An item moved to x 100000 is off screen. In the
 * chooser, yes sets select_type to the ball number minus one, so 07 gives 6, 05 gives 4 and 08
 * gives 7.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// The opening, finding the toy (two versions) and choosing its ball.
public class SearchingTests
{
	/// The ball chooser after the toys 05 and 07 were found.
	static Run chooser ()
	{
		// The prefs file is written before the Run because the constructor points PlayerPrefs at
		// this path and then starts the scene. With 05 and 07 saved as found, the chooser shows
		// those two balls and hides 01.
		string prefs = Run.new_prefs ();
		File.WriteAllLines (prefs, new[] { "searching_mommy05=1", "searching_mommy07=1" });
		return new Run ("chose ball", prefs);
	}

	/// <summary>
	/// A look prints one line of fields such as pos=, texture=, script= and active=. Only the first
	/// printed line is returned, so the asserts match a substring of it.
	/// </summary>
	static string look (Run run, string name) { return run.type ("look " + name) [0]; }

	[Fact]
	public void the_opening_lights_the_stage_brings_on_the_family_and_goes_to_the_main_menu ()
	{
		Run run = new Run ("OpeningAnimation", Run.new_prefs ());
		// At 5.5 s the lights, the mother and the dancing pet are in place but the menu has not
		// loaded. It loads between 5.5 and 8.5 s.
		run.type ("wait 5.5");
		Assert.True (run.said ("sound sound/bg"));
		Assert.Contains ("texture=Opening animation/TOP-LY", look (run, "top light L"));
		Assert.Contains ("texture=Opening animation/TOP-RY", look (run, "top light R"));
		Assert.Contains ("texture=Opening animation/TOP MY-LIGHT-bottom", look (run, "top light 2"));
		Assert.Contains ("pos=(450, 0, 0)", look (run, "mommy"));
		Assert.Contains ("clip=Take 001", look (run, "mondance"));
		Assert.False (run.said ("scene 1 Mainmenu"));
		run.type ("wait 3");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void searching_hears_the_toy_saves_it_as_found_shows_it_and_goes_to_choose_its_ball ()
	{
		Run run = new Run ("searching");
		run.type ("wait 1");
		Assert.Contains ("texture=Searching/", look (run, "searching/search_s"));
		// Id 56 is toy 07. After it is heard, decoding is switched off so no further id is taken,
		// and 15 more seconds bring the chooser as scene 14.
		run.type ("hear 56", "wait 5");
		Assert.Equal ("toy decoding off", run.lines.Last (l => l.StartsWith ("toy decoding")));
		Assert.True (run.said ("sound sound/find it"));
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "searching"));
		Assert.Contains ("texture=Find BB/07-curls-mommy10", look (run, "FindBB"));
		Assert.Contains ("texture=Chose ball/07 curls/day", look (run, "01/01-1"));
		Assert.Contains ("script=searching_BB_run_wing texture=07 curls/mommy/WING/FRONT/", look (run, "mommy07/wing"));
		Assert.Equal (1, PlayerPrefs.GetInt ("searching_mommy07"));
		run.type ("wait 15");
		Assert.True (run.said ("scene 14 chose ball"));
	}

	[Fact]
	public void searching_ignores_other_ids_and_after_60_s_shows_the_miss_then_a_tap_or_10_s_goes_to_the_main_menu ()
	{
		Run run = new Run ("searching");
		// Ids 49 and 58 find nothing. The waits add up to 59 s, just before the miss at about 60
		// s, and 1.5 s more pass it.
		run.type ("wait 1", "hear 49", "wait 1", "hear 58", "wait 57");
		Assert.False (run.said ("sound sound/find miss"));
		run.type ("wait 1.5");
		Assert.True (run.said ("sound sound/find miss"));
		Assert.Contains ("pos=(0, 0, 0)", look (run, "miss contact"));
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "searching"));
		Assert.Equal (0, PlayerPrefs.GetInt ("searching_mommy01") + PlayerPrefs.GetInt ("searching_mommy08"));
		// A tap on the miss screen leaves for the menu within 2 s.
		run.type ("tap miss contact", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));

		// Left untapped, the miss screen leaves on its own about 10 s after it shows. At 69 s the
		// menu has not loaded; at 72 s it has.
		run = new Run ("searching");
		run.type ("wait 69");
		Assert.False (run.said ("scene 1 Mainmenu"));
		run.type ("wait 3");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void a_second_tap_on_either_miss_screen_adds_no_second_fade ()
	{
		// The miss shows at about 60 s in the first search and about 120 s in the second, so each
		// wait ends just past it. The second tap comes 0.5 s into the fade started by the first.
		foreach (var (scene, miss) in new[] { ("searching", "wait 62"), ("searching_BB_2", "wait 122") }) {
			Run run = new Run (scene);
			run.type (miss, "tap miss contact", "wait 0.5", "tap miss contact");
			// Exactly one FadeOut script on the camera shows that the second tap started no second
			// fade.
			Assert.Single (Regex.Matches (look (run, "Main Camera"), "script=FadeOut"));
			run.type ("wait 2");
			Assert.True (run.said ("scene 1 Mainmenu"));
		}
	}

	[Fact]
	public void searching_2_hears_the_toy_shows_its_ball_and_character_and_goes_to_choose_its_ball ()
	{
		Run run = new Run ("searching_BB_2");
		run.type ("wait 1");
		Assert.Contains ("pos=(0, 0, 1500)", look (run, "searching2"));
		Assert.Contains ("pos=(231, -377, 100)", look (run, "touch to chose"));
		// Id 57 is toy 08. The search screen moves off by 100000 and the touch-to-chose button by
		// 1000, pet 08's model is switched on in place of 01's, and select_type becomes 7.
		run.type ("hear 57", "wait 8");
		Assert.Equal ("toy decoding off", run.lines.Last (l => l.StartsWith ("toy decoding")));
		Assert.Contains ("pos=(100000, 0, 1500)", look (run, "searching2"));
		Assert.Contains ("pos=(1231, -377, 100)", look (run, "touch to chose"));
		Assert.Contains ("active=True", look (run, "mon/08_mon"));
		Assert.Contains ("active=False", look (run, "mon/01_mon"));
		Assert.Contains ("texture=Chose ball/no BB/08", look (run, "01/01-1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("searching_mommy08"));
		Assert.Equal (7, game_setting.select_type);
		run.type ("wait 17");
		Assert.True (run.said ("scene 14 chose ball"));
	}

	[Fact]
	public void searching_2_ignores_51_52_53_55_and_after_120_s_shows_miss_contact_then_the_main_menu ()
	{
		Run run = new Run ("searching_BB_2");
		// Four ids at 1 s each plus 115 s make 119 s, so decoding is still on and the miss has not
		// come. It comes at about 120 s, and the menu follows about 10 s later.
		foreach (string id in new[] { "51", "52", "53", "55" }) run.type ("hear " + id, "wait 1");
		run.type ("wait 115");
		Assert.False (run.said ("sound sound/find miss"));
		Assert.Equal ("toy decoding on", run.lines.Last (l => l.StartsWith ("toy decoding")));
		run.type ("wait 1.5");
		Assert.True (run.said ("sound sound/find miss"));
		Assert.Contains ("pos=(0, 0, 1500)", look (run, "miss contact"));
		Assert.Contains ("pos=(100000, 0, 1500)", look (run, "searching2"));
		Assert.Equal (0, new[] { 2, 3, 4, 6 }.Sum (n => PlayerPrefs.GetInt ("searching_mommy0" + n)));
		run.type ("wait 11.5");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void searching_2_touch_to_chose_goes_to_the_main_menu ()
	{
		Run run = new Run ("searching_BB_2");
		run.type ("wait 1", "tap touch to chose", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void choosing_shows_the_found_balls_bouncing_and_yes_enters_the_land_with_the_tapped_one ()
	{
		Run run = chooser ();
		run.type ("wait 0.5");
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "01"));
		Assert.Contains ("pos=(0, 0, 0)", look (run, "07"));
		// A nonzero rigidbody velocity on the ball is its bounce.
		Assert.NotEqual (Vector3.zero, GameObject.Find ("07").rigidbody.velocity);
		// Tapping one part of a ball lifts the whole ball to (0, 212, 500), hides the other ball
		// and shows the yes and no words.
		run.type ("tap 07/07-1", "wait 1");
		Assert.Contains ("pos=(0, 212, 500)", look (run, "07"));
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "05"));
		Assert.Contains ("pos=(0, 0, 0) texture=enter the land/yesno/yes-english", look (run, "word yes"));
		run.type ("tap word yes", "wait 2");
		Assert.Equal (6, game_setting.select_type);
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void choosing_no_puts_the_ball_back_to_choose_again ()
	{
		Run run = chooser ();
		// No puts the ball back at z 500 rather than its starting z 0 and hides both words. The
		// second tap checks that yes is still offered afterwards.
		run.type ("wait 0.5", "tap 05/05-2", "wait 1", "tap word no", "wait 1");
		Assert.Contains ("pos=(0, 0, 500)", look (run, "05"));
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "word yes"));
		Assert.Contains ("pos=(100000, 0, 0)", look (run, "word no"));
		run.type ("tap 05/05-2", "wait 1", "tap word yes", "wait 2");
		Assert.Equal (4, game_setting.select_type);
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void choosing_touch_to_mainmenu_goes_to_the_main_menu ()
	{
		Run run = chooser ();
		run.type ("wait 0.5", "tap touch to mainmenu", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}
}
