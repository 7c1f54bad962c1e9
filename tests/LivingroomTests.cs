/*
 * Checks the living room: the chosen pet and its saved accessories, the falling number balls, the
 * idle code, the in-game menu buttons and the music panel. Each test loads the room with a pet
 * type and reads the toy and scene lines through toy. A room button sends two codes between
 * decoding off and on and then fades; wardrobe and outside buttons only fade. Timings matter:
 * balls appear by 13 s, the idle code comes at 30 s and fades finish within 2 to 3 s.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// The living room, the in-game menu (button_flow) and the music panel.
public class LivingroomTests
{
	/// The living room with pet type, the toy link set up as the launch leaves it.
	static Run living (int type, string prefs = null)
	{
		return new Run ("Livingroom", prefs, type);
	}

	/// What the living room did after loading: the toy lines up to the next scene.
	static string[] toy (Run run)
	{
		// The first two lines come from loading the room. The rest is cut after the next scene
		// line and filtered: from off, 60, 17, on, scene 4, the index 4 keeps all five lines.
		string[] after = run.lines.Skip (2).ToArray ();
		int end = System.Array.FindIndex (after, l => l.StartsWith ("scene"));
		return after.Take (end < 0 ? after.Length : end + 1).Where (l => l.StartsWith ("toy") || l.StartsWith ("scene")).ToArray ();
	}

	/// The first falling ball (balls rest at y 800).
	static GameObject falling ()
	{
		// Balls n_01 to n_15 rest at y 800, so the first one below it is falling; the result is
		// null when none is.
		return Enumerable.Range (1, 15).Select (n => GameObject.Find ("num icon/n_" + n.ToString ("00"))).FirstOrDefault (g => g.transform.position.y < 800);
	}

	[Fact]
	public void the_chosen_pet_sits_in_the_living_room_wearing_its_saved_accessories ()
	{
		string prefs = Run.new_prefs ();
		System.IO.File.WriteAllText (prefs, "mon01_accessories_on_crown=1\n");
		Run run = living (0, prefs);
		run.type ("wait 0.5");
		Assert.True (GameObject.Find ("BearPink").activeSelf);
		Assert.False (GameObject.Find ("BearBlue").activeSelf);
		Assert.False (GameObject.Find ("gray_dog").activeSelf);
		Assert.Equal (new Vector3 (384, 71, 1000), GameObject.Find ("BearPink").transform.position);
		Assert.NotNull (Game.child (Game.child (GameObject.Find ("BearPink"), "Bip01 Head"), "crown"));
		Assert.Equal ("Living room/1D1", GameObject.Find ("door").renderer.material.mainTexture.name);
		Assert.Equal ("pink bg", v2d.GetSp (GameObject.Find ("bg")).spriteName);
	}

	[Fact]
	public void a_tapped_ball_n_sends_24_plus_n_and_the_balls_go_back ()
	{
		Run run = living (2);
		run.type ("wait 13");
		GameObject ball = falling ();
		// A name such as n_07 gives 7, so the expected code is 24 + 7 = 31.
		int n = int.Parse (ball.name.Substring (2));
		run.type ("tap " + ball.name, "wait 2");
		Assert.Equal (new[] { "toy decoding off", "toy <- 60", "toy <- " + (24 + n), "toy decoding on" }, toy (run));
		Assert.Null (falling ());
	}

	[Fact]
	public void a_ball_that_reaches_the_floor_goes_back_up ()
	{
		Run run = living (2);
		run.type ("wait 13");
		GameObject ball = falling ();
		run.type ("wait 6.5");
		// 6.5 s later the unt…tapped ball is back at rest height.
		Assert.Equal (800, ball.transform.position.y);
	}

	[Fact]
	public void thirty_seconds_without_a_touch_send_24 ()
	{
		Run run = living (1);
		run.type ("wait 30");
		// 30 s with no touch sends 24, preceded by 58 for pet type 1.
		Assert.Equal (new[] { "toy decoding off", "toy <- 58", "toy <- 24", "toy decoding on" }, toy (run));
	}

	[Theory]
	[InlineData ("btn01_BED", "14", "scene 5 Bedroom")]
	[InlineData ("btn01_BATH", "17", "scene 4 Bathroom")]
	[InlineData ("btn01_TOILET", "20", "scene 6 Toilet")]
	[InlineData ("btn01_FOOD", "1", "scene 7 Restaurant")]
	public void a_room_button_sends_the_pet_id_and_the_room_code_then_fades_to_the_room (string button, string code, string scene)
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap " + button, "wait 3");
		Assert.Equal (new[] { "toy decoding off", "toy <- 60", "toy <- " + code, "toy decoding on", scene }, toy (run));
	}

	[Theory]
	[InlineData (0, "toy <- 59")]
	[InlineData (1, "toy <- 58")]
	public void the_pet_id_before_a_room_code_follows_the_pet (int type, string id)
	{
		Run run = living (type);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap btn01_BATH", "wait 3");
		// Index 1 is the first code after "toy decoding off".
		Assert.Equal (id, toy (run) [1]);
	}

	[Theory]
	[InlineData ("btn01_ACC1", "scene 8 Accessories_room01")]
	[InlineData ("btn01_ACC2", "scene 9 Accessories_room02")]
	[InlineData ("btn_outside", "scene 10 outside_screen")]
	public void the_wardrobe_and_outside_buttons_fade_without_a_toy_code (string button, string scene)
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap " + button, "wait 2");
		// The scene line is the only one kept: no toy code is sent.
		Assert.Equal (new[] { scene }, toy (run));
	}

	[Fact]
	public void chose_on_the_closed_menu_fades_to_the_main_menu ()
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn01_CHOSE", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));
	}

	[Fact]
	public void the_button_of_the_room_shown_does_nothing ()
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap btn01_LIVING", "wait 3");
		// Tapping the living room's own button leaves no toy or scene line.
		Assert.Empty (toy (run));
	}

	[Fact]
	public void music_opens_the_panel_and_its_button_3_sends_27_then_hides ()
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap btn01_MUSIC", "wait 1");
		// The open panel sits at the origin; after a button it is moved away.
		Assert.Equal (Vector3.zero, GameObject.Find ("music_button").transform.localPosition);
		run.type ("tap music_button_btn03", "wait 2");
		Assert.Equal (new[] { "toy decoding off", "toy <- 60", "toy <- 27", "toy decoding on" }, toy (run));
		Assert.NotEqual (Vector3.zero, GameObject.Find ("music_button").transform.localPosition);
	}

	[Fact]
	public void music_button_10_sends_34_and_close_sends_nothing ()
	{
		Run run = living (2);
		run.type ("wait 0.5", "tap btn_exit", "wait 1", "tap btn01_MUSIC", "wait 1", "tap music_button_btn10", "wait 2");
		Assert.True (run.said ("toy <- 34"));
		// The panel is opened again and closed; a tap on its first button afterwards sends
		// nothing.
		run.type ("tap btn_exit", "wait 1", "tap btn01_MUSIC", "wait 1", "tap music_button_close", "wait 1", "tap music_button_btn01", "wait 2");
		Assert.NotEqual (Vector3.zero, GameObject.Find ("music_button").transform.localPosition);
		Assert.False (run.said ("toy <- 25"));
	}

	[Fact]
	public void the_back_key_asks_the_activity_for_its_dialog_once ()
	{
		Run run = living (2);
		Assert.DoesNotContain ("activity show_dialog", run.type ("wait 0.5"));
		// Nothing is asked after loading; one back press gives exactly one dialog line.
		Assert.Single (run.type ("back"), "activity show_dialog");
	}
}
