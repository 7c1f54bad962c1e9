using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// The Toilet scene, the flushing game (grey dog, the default pet; the round plays from about 9 s to 29 s).
public class ToiletTests
{
	/// The Toilet scene with the toy link up, as after the logo.
	static Run toilet ()
	{
		return new Run ("Toilet");
	}

	/// Flushes the three toilets every second for s seconds.
	static void flush_all (Run run, int s)
	{
		for (int i = 0; i < s; i++) run.type ("tap toilet 01 touch", "tap toilet 02 touch", "tap toilet 03 touch", "wait 0.8");
	}

	static bool shown (string path) { return GameObject.Find (path).transform.localPosition.x < 50000; }
	static string sprite (string path) { return GameObject.Find (path).GetComponent<tk2dSprite> ().spriteName; }
	static List<string> toy (Run run) { return run.lines.Where (l => l.StartsWith ("toy <-")).ToList (); }

	[Fact]
	public void every_toilet_flushed_in_time_keeps_the_paper_and_ends_happy ()
	{
		Run run = toilet ();
		run.type ("wait 9");
		flush_all (run, 21);
		run.type ("wait 8");
		Assert.Equal (new[] { "toy <- 60", "toy <- 21", "toy <- 60", "toy <- 22" }, toy (run));
		Assert.True (shown ("game/wc paper 01") && shown ("game/wc paper 02") && shown ("game/wc paper 03"));
		Assert.Contains ("clip=am01", run.type ("look mon") [0]);
		Assert.Equal (new Vector3 (491, -106, 400), GameObject.Find ("SparkleParticlesSecondary").transform.position);
	}

	[Fact]
	public void a_round_left_alone_loses_all_paper_and_ends_sad ()
	{
		Run run = toilet ();
		// First the tip points at the toilets in turn.
		run.type ("wait 6");
		Assert.Equal (new Vector3 (454, -28, 500), GameObject.Find ("tip").transform.localPosition);
		run.type ("wait 34");
		Assert.False (shown ("tip"));
		Assert.True (run.said ("toy <- 22"));
		Assert.False (shown ("game/wc paper 01") || shown ("game/wc paper 02") || shown ("game/wc paper 03"));
		Assert.Contains ("clip=am02", run.type ("look mon") [0]);
		Assert.Equal (Vector3.zero, GameObject.Find ("SparkleParticlesSecondary").transform.position);
	}

	[Fact]
	public void a_flush_cleans_only_the_toilet_tapped_and_the_dirty_one_costs_a_sheet ()
	{
		Run run = toilet ();
		// The pet sits on toilet 1; it has left 2 and 3 dirty.
		run.type ("wait 14");
		Assert.Equal (new[] { "water01", "water01" }, new[] { sprite ("game/water02"), sprite ("game/water03") });
		run.type ("tap toilet 03 touch");
		Assert.Equal ("water03", sprite ("game/water03"));
		Assert.True (shown ("game/ctl03_on") && !shown ("game/ctl03") && shown ("game/ctl02"));
		run.type ("wait 0.6");
		Assert.Equal (new[] { "water01", "water02" }, new[] { sprite ("game/water02"), sprite ("game/water03") });
		Assert.True (shown ("game/wc paper 03"));
		// The pet moves on to the unflushed toilet 2.
		run.type ("wait 0.5");
		Assert.Equal (446, Toilet_obj.mon.transform.position.x);
		Assert.True (shown ("game/wc paper 02") && !shown ("game/wc paper 03"));
	}

	[Fact]
	public void one_sheet_left_is_still_a_happy_end ()
	{
		Run run = toilet ();
		run.type ("wait 17.5");
		flush_all (run, 13);
		run.type ("wait 8");
		Assert.True (run.said ("toy <- 22"));
		Assert.True (shown ("game/wc paper 01") && !shown ("game/wc paper 02"));
		Assert.Contains ("clip=am01", run.type ("look mon") [0]);
	}

	[Fact]
	public void the_round_pauses_while_the_menu_is_open ()
	{
		Run run = toilet ();
		run.type ("wait 12", "tap btn_exit", "wait 1");
		Assert.Equal ((int)button_flow.BTN_FLOW_NAME.CHECK02, button_flow.flow);
		Vector3 at = Toilet_obj.mon.transform.position;
		run.type ("wait 30");
		Assert.Equal (at, Toilet_obj.mon.transform.position);
		Assert.False (run.said ("toy <- 22"));
		// A tap on a toilet only closes the menu: nothing is flushed.
		string water = sprite ("game/water01");
		run.type ("tap toilet 01 touch");
		Assert.Equal (water, sprite ("game/water01"));
		run.type ("wait 1");
		Assert.Equal ((int)button_flow.BTN_FLOW_NAME.CHECK01, button_flow.flow);
		run.type ("wait 2");
		Assert.NotEqual (at, Toilet_obj.mon.transform.position);
		run.type ("wait 22");
		Assert.True (run.said ("toy <- 22"));
	}
}
