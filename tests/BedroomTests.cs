/*
 * Runs the bedroom with a chosen pet type and follows the night by time alone: nothing before 5 s,
 * night visible by 20 s, morning by about 52 s, then a return to the living room. Window, quilt,
 * clock and zzz are read through look, and sent keeps only the codes that went to the toy. The
 * theory checks that each pet type swaps its eye texture for a closed one while asleep.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// The Bedroom, where the pet sleeps and wakes and the game goes back to the living room.
public class BedroomTests
{
	/// The Bedroom as the menu opens it: the toy link was started by the logo, the pet chosen in the main menu.
	static Run bedroom (int type)
	{
		return new Run ("Bedroom", null, type);
	}

	/// <summary>
	/// Keeps only outgoing codes, leaving out the decoding on/off lines.
	/// </summary>
	static string[] sent (Run run) { return run.lines.Where (l => l.StartsWith ("toy <-")).ToArray (); }

	[Fact]
	public void a_night_tells_the_toy_sleep_then_wake_and_goes_back_to_the_living_room ()
	{
		Run run = bedroom (0);
		run.type ("wait 20");
		Assert.Contains ("sprite=02 win05", run.type ("look window") [0]);
		Assert.Contains ("sprite=02 bad 4", run.type ("look quilt") [0]);
		Assert.Contains ("pos=(175, 69, 200)", run.type ("look zzz") [0]);
		run.type ("wait 32");
		Assert.Contains ("sprite=02 clock-10", run.type ("look clock") [0]);
		Assert.Contains ("sprite=02 win01", run.type ("look window") [0]);
		Assert.Contains ("sprite=02 bad 1", run.type ("look quilt") [0]);
		// Awake again, zzz is parked 100000 along x.
		Assert.Contains ("pos=(100175, 69, 200)", run.type ("look zzz") [0]);
		run.type ("wait 8");
		// Two codes go out as the pet falls asleep and two more as it wakes.
		Assert.Equal (new[] { "toy <- 59", "toy <- 15", "toy <- 59", "toy <- 16" }, sent (run));
		Assert.True (run.said ("scene 3 Livingroom"));
		// The last decoding line must be "on", so the link is left listening when the scene
		// changes.
		Assert.Equal ("toy decoding on", run.lines.Last (l => l.StartsWith ("toy decoding")));
	}

	[Fact]
	public void nothing_starts_before_5_s_nor_while_the_mask_box_is_off ()
	{
		Run run = bedroom (0);
		// At 4.9 s nothing is sent and the window still shows day; by 6.9 s the sleep pair has
		// gone out.
		run.type ("wait 4.9");
		Assert.Empty (sent (run));
		Assert.Contains ("sprite=02 win01", run.type ("look window") [0]);
		run.type ("wait 2");
		Assert.Equal (new[] { "toy <- 59", "toy <- 15" }, sent (run));

		run = bedroom (0);
		// Deactivating on_off/Mask_Box keeps the night from starting for 10 s; once it is active
		// again, the pair goes out within 2 s.
		GameObject mask = GameObject.Find ("on_off/Mask_Box");
		mask.SetActive (false);
		run.type ("wait 10");
		Assert.Empty (sent (run));
		mask.SetActive (true);
		run.type ("wait 2");
		Assert.Equal (new[] { "toy <- 59", "toy <- 15" }, sent (run));
	}

	[Theory]
	[InlineData (0, "mon/Box02", "Bear3D/pink_close_eye", "Bear3D/pink")]
	[InlineData (1, "mon/Box02", "Bear3D/blue_close_eye", "Bear3D/blue")]
	[InlineData (2, "mon/ears,mon/headusOBJexport", "Bear3D/gray dog_0714_sleep", "Bear3D/gray dog_0629")]
	public void the_eyes_close_while_asleep_and_open_on_waking (int type, string parts, string asleep, string awake)
	{
		Run run = bedroom (type);
		run.type ("wait 20");
		// The dog's eyes span two meshes, hence a comma-separated list; the trailing space after
		// the texture name stops a longer name with the same start from matching.
		foreach (string part in parts.Split (','))
			Assert.Contains ("texture=" + asleep + " ", run.type ("look " + part) [0]);
		run.type ("wait 30");
		foreach (string part in parts.Split (','))
			Assert.Contains ("texture=" + awake + " ", run.type ("look " + part) [0]);
	}
}
