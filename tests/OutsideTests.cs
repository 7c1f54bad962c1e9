using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// Issue 11: outside_screen, the pet outside: handled and flung to another phone, visitors with gifts,
/// leaves and stars, going home, the tutorial. The pet is at (0,-250), screen (512,134), when it has
/// walked out (about 8.3 s), and roams from 2 s later.
public class OutsideTests
{
	/// Outside as the menu opens it: the toy link was started by the logo, the pet chosen in the main menu.
	static Run outside (int type = 0, int weather = 0)
	{
		Run run = new Run ("", Run.new_prefs ());
		game_setting.select_type = type;
		game_setting.weather = weather;
		Seltavik.init ();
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

	/// Grabs the pet and shakes it across y 180 and -60 seven times in s seconds, then lets go.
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
}
