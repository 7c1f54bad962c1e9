using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// The restaurant. The pet asks for a dish; the player browses six and serves one.
public class RestaurantTests
{
	/// The restaurant with the toy link set up, as the launch leaves it.
	static Run restaurant (int pet = 2)
	{
		return new Run ("Restaurant", null, pet);
	}

	static string sprite (string name) { return GameObject.Find (name).GetComponent<tk2dSprite> ().spriteName; }

	static string[] toy (Run run) { return run.lines.Where (l => l.StartsWith ("toy <-")).ToArray (); }

	/// Swipes left to the next dish until the one on the table is (or is not) the one in the balloon, then taps it.
	static void serve (Run run, bool right)
	{
		for (int i = 0; i < 6 && (sprite ("food_select_02") == sprite ("food_in_baloon")) != right; i++)
			run.type ("drag food_touch 600 384 400 384 0.2", "wait 0.5");
		run.type ("tap food_touch");
	}

	[Fact]
	public void three_right_dishes_earn_three_hearts_and_lead_back_to_the_living_room ()
	{
		Run run = restaurant ();
		run.type ("wait 6");
		for (int round = 0; round < 3; round++) {
			serve (run, true);
			run.type ("wait 12");
		}
		Assert.Equal (new[] { "toy <- 60", "toy <- 3", "toy <- 60", "toy <- 3", "toy <- 60", "toy <- 3" }, toy (run));
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void a_wrong_dish_sends_4_closes_the_pets_eyes_for_a_second_and_earns_no_heart ()
	{
		Run run = restaurant (0);
		run.type ("wait 6");
		serve (run, false);
		run.type ("wait 6.5");
		Assert.Equal (new[] { "toy <- 59", "toy <- 4" }, toy (run));
		Assert.Equal ("Bear3D/pink_close_eye", GameObject.Find ("mon/Box02").renderer.material.mainTexture.name);
		Assert.Equal ("heart02", sprite ("heart/01"));
		run.type ("wait 1");
		Assert.Equal ("Bear3D/pink", GameObject.Find ("mon/Box02").renderer.material.mainTexture.name);
		Assert.False (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void the_tip_plays_a_round_that_earns_no_heart_so_the_next_right_dish_lights_the_first ()
	{
		Run run = restaurant ();
		run.type ("wait 6", "tap tip icon", "wait 30");
		Assert.True (run.said ("log teaching end."));
		Assert.Empty (toy (run));
		Assert.Equal ("heart02", sprite ("heart/01"));
		serve (run, true);
		run.type ("wait 7");
		Assert.Equal ("heart01", sprite ("heart/01"));
		Assert.Equal ("heart02", sprite ("heart/02"));
	}

	[Fact]
	public void browsing_wraps_over_the_six_dishes_both_ways_by_swipe_and_by_arrow ()
	{
		Run run = new Run ("Restaurant");
		run.type ("wait 6");
		List<string> seen = new List<string> { sprite ("food_select_02") };
		for (int i = 0; i < 6; i++) {
			run.type ("drag food_touch 600 384 400 384 0.2", "wait 0.5");
			seen.Add (sprite ("food_select_02"));
		}
		Assert.Equal (6, seen.Take (6).Distinct ().Count ());
		Assert.Equal (seen [0], seen [6]);
		// An arrow is tapped through the table's touch area, which steps back when pressed.
		run.type ("drag food_touch > left 100 200 100 200 0.1", "wait 0.5");
		Assert.Equal (seen [5], sprite ("food_select_02"));
		run.type ("drag food_touch > right 100 200 100 200 0.1", "wait 0.5");
		Assert.Equal (seen [0], sprite ("food_select_02"));
	}
}
