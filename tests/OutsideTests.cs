using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// outside_screen, the pet outside: handled and flung to another phone, visitors with gifts,
/// leaves and stars, going home, the tutorial. The pet is at (0,-250), screen (512,134), when it has
/// walked out (about 8.3 s), and roams from 2 s later.
public class OutsideTests
{
	/// Outside as the menu opens it: the toy link was started by the logo, the pet chosen in the main menu.
	static Run outside (int type = 0, int weather = 0)
	{
		Run run = new Run ("", null, type);
		game_setting.weather = weather;
		Player.start ("outside_screen");
		return run;
	}

	static List<string> toy (Run run) { return run.lines.Where (l => l.StartsWith ("toy <-")).Select (l => l.Substring (7)).ToList (); }
	static Vector3 pos (string name) { return GameObject.Find (name).transform.position; }
	static string sprite (string name) { return GameObject.Find (name).GetComponent<tk2dSprite> ().spriteName; }

	/// Grabs the pet where it stands (screen = world + (512,384)) once no wind crosses (a wind blocks
	/// touch), moves the finger by (dx,dy) in s seconds and lets go.
	static void lift (Run run, float dx, float dy, float s)
	{
		while (Outside_run_wind1.flow != 0) run.type ("wait 0.1");
		Vector3 p = pos ("mon") + new Vector3 (512, 384, 0);
		run.type (System.FormattableString.Invariant ($"drag mon {p.x} {p.y} {p.x + dx} {p.y + dy} {s}"));
	}

	/// Grabs the pet and shakes it across y 180 and -60 seven times in s seconds, then lets go (after a
	/// small drop, so the release is no fling).
	static void shake (Run run, float s)
	{
		while (Outside_run_wind1.flow != 0) run.type ("wait 0.1");
		Vector3 p = pos ("mon") + new Vector3 (512, 384, 0);
		run.type (System.FormattableString.Invariant ($"drag mon {p.x} {p.y} 512 584 512 284 512 584 512 284 512 584 512 284 512 584 512 534 {s}"));
	}

	[Fact]
	public void the_pet_walks_out_of_the_house_then_roams ()
	{
		Run run = outside ();
		run.type ("wait 4");
		Assert.Contains ("script=outside_go_out_home", run.type ("look mon") [0]);
		Assert.InRange (pos ("mon").x, -238, 68);
		run.type ("wait 4.5");
		Assert.Equal (new Vector3 (0, -250, 1000), pos ("mon"));
		Assert.Contains ("script=outside_bb_random_move", run.type ("look mon") [0]);
		run.type ("wait 8");
		Assert.NotEqual (new Vector3 (0, -250, 1000), pos ("mon"));
		Assert.InRange (pos ("mon").x, -239, 239);
		Assert.InRange (pos ("mon").y, -422, -222);
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("error"));
	}

	[Fact]
	public void the_pet_outside_wears_what_it_wore_inside ()
	{
		string prefs = Run.new_prefs ();
		File.WriteAllLines (prefs, new[] { "mon02_accessories_on_glasses=3", "mon02_accessories_on_crown=2" });
		Run run = new Run ("outside_screen", prefs, 1);
		run.type ("wait 1");
		Assert.Contains ("children=crown,glasses", run.type ("look mon/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 Head") [0]);
	}

	[Fact]
	public void the_pet_let_go_drops_back_and_tells_the_toy_7 ()
	{
		Run run = outside ();
		run.type ("wait 9");
		lift (run, 88, 266, 1f);
		Assert.Equal (new Vector3 (88, 16, 1000), pos ("mon"));
		run.type ("wait 3");
		Assert.Equal (new Vector3 (88, -250, 1000), pos ("mon"));
		Assert.Equal (new[] { "58", "7" }, toy (run));
	}

	[Fact]
	public void seven_shakes_in_under_2_5_s_send_8_slower_ones_6 ()
	{
		Run run = outside ();
		run.type ("wait 9");
		shake (run, 2);
		run.type ("wait 4");
		Assert.Equal (new[] { "58", "8", "58", "7" }, toy (run));
		shake (run, 4);
		run.type ("wait 4");
		Assert.Equal (new[] { "58", "8", "58", "7", "58", "6", "58", "7" }, toy (run));
	}

	[Fact]
	public void only_a_rise_of_more_than_150_in_under_0_3_s_flings_the_pet ()
	{
		Run run = outside ();
		run.type ("wait 9");
		lift (run, 0, 140, 0.2f);
		run.type ("wait 2");
		lift (run, 0, 266, 0.3f);
		run.type ("wait 2");
		Assert.Equal (new[] { "58", "7", "58", "7" }, toy (run));
		lift (run, 0, 266, 0.2f);
		run.type ("wait 3");
		Assert.True (pos ("mon").y > 620);
		Assert.Equal (new[] { "58", "7", "58", "7", "58", "9" }, toy (run));
	}

	static bool blowing (Run run) { return run.type ("look wind") [0].Contains ("script=iTween"); }

	/// The wind that crosses by tween (touch stays on) crosses on when the pet is grabbed or a visitor comes.
	[Fact]
	public void a_grab_or_a_visitor_while_the_wind_crosses_lets_it_cross_on ()
	{
		Run run = outside ();
		run.type ("wait 9");
		while (!blowing (run) || Outside_run_wind1.flow != 0) run.type ("wait 0.1");
		lift (run, 0, 100, 0.5f);
		run.type ("wait 2.5");
		Assert.Equal (new[] { "58", "7" }, toy (run));
		Assert.Equal (new Vector3 (600, 0, 400), pos ("wind"));
		while (!blowing (run)) run.type ("wait 0.1");
		run.type ("hear 59", "wait 0.1", "hear 9", "wait 2.5");
		Assert.Equal (new[] { "58", "7", "49", "49" }, toy (run));
		Assert.Equal (new Vector3 (600, 0, 400), pos ("wind"));
	}

	[Fact]
	public void a_flung_pet_unanswered_asks_again_at_5_s_and_parachutes_back_at_10_s ()
	{
		Run run = outside ();
		// The flight off the top ends 0.7 s after the release.
		run.type ("wait 9");
		lift (run, 0, 266, 0.2f);
		run.type ("wait 3");
		Assert.Equal (new[] { "58", "9" }, toy (run));
		run.type ("wait 5");
		Assert.Equal (new[] { "58", "9", "58", "9" }, toy (run));
		run.type ("wait 2");
		Assert.Equal (4, toy (run).Count);
		run.type ("wait 3");
		Assert.Equal (new[] { "58", "9", "58", "9", "58", "10" }, toy (run));
		Assert.Contains ("script=outside_run_parachute", run.type ("look Parachute") [0]);
		run.type ("wait 3");
		Assert.Equal (-250, pos ("mon").y);
		Assert.Contains ("script=outside_get_command", run.type ("look Main Camera") [0]);
	}

	/// Touch given back during the parachute fall (here by closing the tutorial) does not stop the fall.
	[Fact]
	public void a_pet_grabbed_while_it_parachutes_back_still_lands ()
	{
		Run run = outside ();
		run.type ("wait 9");
		lift (run, 0, 266, 0.2f);
		run.type ("wait 11", "tap tip icon");
		for (int page = 1; page <= 5; page++) run.type ("tap OutsideTeachingPage");
		while (pos ("mon").y > 300) run.type ("wait 0.1");
		lift (run, 0, 100, 0.5f);
		run.type ("wait 4");
		Assert.Equal (new Vector3 (0, -250, 1000), pos ("mon"));
		Assert.DoesNotContain ("script=outside_run_parachute", run.type ("look Parachute") [0]);
		Assert.Contains ("script=outside_get_command", run.type ("look Main Camera") [0]);
	}

	[Fact]
	public void a_flung_pet_answered_49_stays_away_20_s_more ()
	{
		Run run = outside ();
		run.type ("wait 9");
		lift (run, 0, 266, 0.2f);
		run.type ("wait 8", "hear 49", "wait 5");
		Assert.Equal (new[] { "58", "9", "58", "9" }, toy (run));
		run.type ("wait 14");
		Assert.Equal (4, toy (run).Count);
		run.type ("wait 3");
		Assert.Equal (new[] { "58", "9", "58", "9", "58", "10" }, toy (run));
	}

	[Fact]
	public void a_visitor_parachutes_in_and_its_gift_owns_one_accessory_and_replies_49_twice ()
	{
		Run run = outside ();
		// 60: the other side's pet is the dog, shown as the pink bear in white.
		run.type ("wait 9", "hear 60", "wait 0.1", "hear 9", "wait 3");
		Assert.Equal (new[] { "49", "49" }, toy (run));
		Assert.Contains ("texture=Bear3D/white", run.type ("look new_mon/Box02") [0]);
		run.type ("wait 3");
		Assert.Equal (new Vector3 (-150, -240, 1000), pos ("mon"));
		run.type ("wait 10");
		Assert.Equal (new Vector3 (0, -108, 1000), pos ("add_acc"));
		run.type ("wait 6");
		Assert.False (GameObject.Find ("new_mon").activeSelf);
		List<string> owned = run.type ("prefs").Where (l => l.StartsWith ("prefs accessories_") && !l.StartsWith ("prefs accessories_on_")).ToList ();
		Assert.Single (owned);
		Assert.EndsWith ("=1", owned [0]);
	}

	[Fact]
	public void a_visitor_still_comes_on_a_later_trip_outside_after_a_visit_cut_short ()
	{
		Run run = outside ();
		run.type ("wait 9", "hear 59", "wait 0.1", "hear 9", "wait 3", "tap touch to chose", "wait 2");
		run.type ("tap touch pink", "wait 8", "tap btn_exit", "wait 1", "tap btn_outside", "wait 12");
		Assert.True (run.said ("scene 3 Livingroom"));
		run.type ("hear 59", "wait 0.1", "hear 9", "wait 3");
		Assert.Equal (new[] { "49", "49", "49", "49" }, toy (run));
	}

	/// The toy code of a leaf or star: 25 + its sprite number (L01..L15, S01..S15).
	static string code (string name) { return (24 + int.Parse (sprite (name).Substring (1))).ToString (); }

	[Fact]
	public void a_tapped_leaf_tells_the_toy_25_plus_its_number ()
	{
		Run run = outside ();
		run.type ("wait 9");
		string c = code ("leaf03");
		run.type ("tap leaf03", "wait 2.5");
		Assert.Equal (new[] { "58", c }, toy (run));
		Assert.Equal (-1000, GameObject.Find ("leaf").transform.localPosition.y);
	}

	/// A star crossing the sky now (the night sky starts each with 2 chances in 3).
	static string crossing ()
	{
		Assert.True (outside_touch_star.flow == 3 || outside_touch_star02.flow == 3 || outside_touch_star03.flow == 3);
		return outside_touch_star.flow == 3 ? "star" : outside_touch_star02.flow == 3 ? "star02" : "star03";
	}

	[Fact]
	public void shooting_stars_answer_only_at_night ()
	{
		Run run = outside ();
		run.type ("wait 2.5", "tap star", "tap star02", "tap star03", "wait 2.5");
		Assert.Empty (toy (run));
		// The weather changes every 10 s; at night (3, 4) each star crosses with 2 chances in 3.
		for (int i = 0; i < 2000 && !(outside_touch_star.flow == 3 || outside_touch_star02.flow == 3 || outside_touch_star03.flow == 3); i++) run.type ("wait 0.5");
		Assert.True (game_setting.weather == 3 || game_setting.weather == 4);
		string star = crossing ();
		string c = code (star);
		List<string> said = run.type ("tap " + star, "wait 2.5");
		Assert.Equal (new[] { "toy <- 58", "toy <- " + c }, said.Where (l => l.StartsWith ("toy <-")));
	}

	[Fact]
	public void queued_pairs_leave_in_order_one_pair_at_a_time ()
	{
		Run run = outside ();
		run.type ("wait 9");
		string a = code ("leaf"), b = code ("leaf02");
		run.type ("tap leaf", "tap leaf02", "wait 1");
		Assert.Equal (new[] { "58" }, toy (run));
		run.type ("wait 4");
		Assert.Equal (new[] { "toy decoding off", "toy <- 58", "toy <- " + a, "toy <- 58", "toy <- " + b, "toy decoding on" },
			run.lines.Where (l => l.StartsWith ("toy ")).Skip (1));
	}

	[Fact]
	public void the_door_takes_the_pet_home_to_the_living_room ()
	{
		Run run = outside ();
		run.type ("wait 9", "tap door_touch", "wait 4");
		Assert.Contains ("script=outside_go_back_home", run.type ("look mon") [0]);
		run.type ("wait 4.5");
		Assert.Equal (new Vector3 (-124, -51, 1000), pos ("mon"));
		Assert.False (run.said ("scene 3 Livingroom"));
		run.type ("wait 3");
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void touch_to_chose_goes_to_the_main_menu ()
	{
		Run run = outside ();
		run.type ("wait 9", "tap touch to chose", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void left_alone_15_to_29_s_the_pet_tells_the_toy_24 ()
	{
		Run run = outside (1);
		// Boredom counts from the end of the walk out (about 8.3 s).
		run.type ("wait 23");
		Assert.Empty (toy (run));
		run.type ("wait 16");
		Assert.Equal (new[] { "59", "24" }, toy (run).Take (2));
	}

	[Fact]
	public void the_tip_icon_shows_five_tutorial_pages_and_holds_the_pet_meanwhile ()
	{
		Run run = outside ();
		run.type ("wait 9", "tap tip icon", "wait 0.1");
		Assert.Equal (new Vector3 (0, 0, 40), GameObject.Find ("OutsideTeachingPage").transform.localPosition);
		Assert.Equal ("outside teaching page01", sprite ("OutsideTeachingPage"));
		lift (run, 88, 266, 1f);
		Assert.Equal (new Vector3 (0, -250, 1000), pos ("mon"));
		for (int page = 2; page <= 5; page++) {
			run.type ("tap OutsideTeachingPage");
			Assert.Equal ("outside teaching page0" + page, sprite ("OutsideTeachingPage"));
		}
		run.type ("tap OutsideTeachingPage", "wait 0.1");
		Assert.True (GameObject.Find ("OutsideTeachingPage").transform.localPosition.x > 50000);
		lift (run, 88, 266, 1f);
		run.type ("wait 2.5");
		Assert.Equal (new[] { "58", "7" }, toy (run));
	}
}
