/*
 * Checks the main menu: choosing a pet turns the view and goes to the living room, the language
 * picker saves and retextures, the web icon works, and an idle menu goes to the tutorial. launch
 * arrives the way a later start does, through Logo01 with a prefs file that marks the app as
 * opened. turned_menu sets the rotation flag before starting the menu, as a second visit would.
 * select_type and screen_rotate_180 are read after taps to see what the menu chose.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// The main menu (choose the pet, pick a language, the web icon, idle to the tutorial).
public class MainmenuTests
{
	/// A later launch (the toy link started by the logo) brought to the menu.
	static Run launch ()
	{
		string path = Run.new_prefs ();
		// With first_app_open set, Logo01 goes to the menu instead of the tutorial.
		File.WriteAllLines (path, new[] { "first_app_open=1" });
		Run run = new Run (null, path);
		run.type ("wait 2", "tap cover01", "wait 2");
		Assert.True (run.said ("scene 1 Mainmenu"));
		return run;
	}

	/// The menu opened again in the same run, after a pet was chosen once.
	static Run turned_menu ()
	{
		Run run = new Run ("");
		// Set before Player.start so the menu loads already turned.
		game_setting.screen_rotate_180 = true;
		Player.start ("Mainmenu");
		return run;
	}

	static GameObject camera { get { return GameObject.Find ("Main Camera"); } }

	[Fact]
	public void tapping_the_pink_bear_chooses_it_turns_the_view_and_goes_to_the_living_room ()
	{
		Run run = new Run ("Mainmenu");
		// Only the background sound is reported in the first 0.5 s.
		Assert.Equal (new[] { "sound sound/bg" }, run.type ("wait 0.5"));
		Assert.Equal (new[] { "sound sound/button_sound" }, run.type ("tap touch pink"));
		Assert.Equal (0, game_setting.select_type);
		Assert.False (GameObject.Find ("sound/bg").audio.isPlaying);
		Assert.Null (GameObject.Find ("BearPink").GetComponent ("Mainmenu_bear_action"));
		Assert.NotNull (GameObject.Find ("BearBlue").GetComponent ("Mainmenu_bear_action"));
		Assert.NotNull (GameObject.Find ("sparkle").GetComponent ("Mainmenu_run_sparkle"));
		Assert.Equal (new Vector3 (-152, -120, 200), GameObject.Find ("sparkle").transform.localPosition);
		run.type ("wait 1");
		// At 1.5 s the camera is partway through its turn; by 3.5 s it is at 180.
		Assert.InRange (camera.transform.eulerAngles.z, 1, 179);
		run.type ("wait 2");
		Assert.Equal (180, camera.transform.eulerAngles.z);
		Assert.True (game_setting.screen_rotate_180);
		// The living room has not loaded at 7 s but has by 8 s.
		run.type ("wait 3.5");
		Assert.False (run.said ("scene 3 Livingroom"));
		run.type ("wait 1");
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void each_pet_sets_its_own_select_type_and_stops_only_its_own_idle_action ()
	{
		string[,] pets = { { "touch pink", "BearPink" }, { "touch blue", "BearBlue" }, { "touch dog", "gray_dog" } };
		for (int type = 0; type < 3; type++) {
			Run run = new Run ("Mainmenu");
			run.type ("wait 0.5", "tap " + pets [type, 0]);
			Assert.Equal (type, game_setting.select_type);
			for (int other = 0; other < 3; other++)
				Assert.Equal (other == type, GameObject.Find (pets [other, 1]).GetComponent ("Mainmenu_bear_action") == null);
			run.type ("wait 8");
			Assert.True (run.said ("scene 3 Livingroom"));
		}
	}

	[Fact]
	public void on_a_later_menu_visit_the_view_starts_turned_and_a_pet_exits_without_turning_again ()
	{
		Run run = turned_menu ();
		Assert.Equal (180, camera.transform.eulerAngles.z);
		run.type ("wait 0.5", "tap touch blue", "wait 4");
		Assert.Equal (180, camera.transform.eulerAngles.z);
		run.type ("wait 1");
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void picking_a_language_saves_it_tells_the_toy_plugin_hides_the_picker_and_retextures_the_menu ()
	{
		Run run = launch ();
		Assert.Equal (new Vector3 (0, 0, 300), GameObject.Find ("lan page").transform.position);
		Assert.Equal ("Mainmenu/main title/mainmenu-english", GameObject.Find ("bg01").renderer.material.mainTexture.name);
		// The drag lands on the Russian button inside the picker with a 2-pixel move and reports
		// language 2.
		Assert.Equal (new[] { "activity set_language 2" }, run.type ("drag lan page touch > btn russian 512 384 512 386 0.1", "wait 0.1"));
		Assert.Equal (2, PlayerPrefs.GetInt ("language_type"));
		// The picker is hidden at local x 1000, and the menu, picker title, language button and
		// add button take the Russian textures.
		Assert.Equal (new Vector3 (1000, 0, 300), GameObject.Find ("lan page").transform.localPosition);
		Assert.Equal ("Mainmenu/main title/mainmenu-russian", GameObject.Find ("bg01").renderer.material.mainTexture.name);
		Assert.Equal ("Mainmenu/language page/select language-russian", GameObject.Find ("lan page/title").renderer.material.mainTexture.name);
		Assert.Equal ("Mainmenu/language page/btn-Russian02", GameObject.Find ("lan button").renderer.material.mainTexture.name);
		Assert.Equal ("Mainmenu/Add Penguin/add penguin-Russian", GameObject.Find ("button_type02").renderer.material.mainTexture.name);
	}

	[Fact]
	public void a_saved_language_keeps_the_picker_away_and_textures_the_menu_in_it ()
	{
		string prefs = Run.new_prefs ();
		File.WriteAllLines (prefs, new[] { "language_type=4" });
		new Run ("Mainmenu", prefs).type ("wait 0.1");
		// With language 4 saved, the picker sits at the origin and the title takes the German
		// texture.
		Assert.Equal (Vector3.zero, GameObject.Find ("lan page").transform.position);
		Assert.Equal ("Mainmenu/main title/mainmenu-german", GameObject.Find ("bg01").renderer.material.mainTexture.name);
	}

	[Fact]
	public void a_vertical_swipe_pages_the_languages_and_the_turned_view_inverts_it ()
	{
		Run run = new Run ("Mainmenu");
		run.type ("wait 0.1", "drag lan page touch 512 300 512 600 0.3", "wait 1");
		// Swiping up pages the list so the English button is at local y 804 and the bottom arrow
		// at the origin; no language is saved.
		Assert.Equal (804, GameObject.Find ("lan page/btn english").transform.localPosition.y);
		Assert.Equal (Vector3.zero, GameObject.Find ("arrow btm").transform.localPosition);
		Assert.Equal (0, PlayerPrefs.GetInt ("language_type"));

		run = turned_menu ();
		// In the turned view the opposite swipe gives the same page.
		run.type ("wait 0.1", "drag lan page touch 512 600 512 300 0.3", "wait 1");
		Assert.Equal (804, GameObject.Find ("lan page/btn english").transform.localPosition.y);
	}

	[Fact]
	public void the_web_icon_opens_the_web_page_and_the_menu_stays_usable ()
	{
		Run run = launch ();
		Assert.Equal (new[] { "activity goto_talretra_web" }, run.type ("tap web icon"));
		run.type ("tap touch dog", "wait 8");
		Assert.Equal (2, game_setting.select_type);
		Assert.True (run.said ("scene 3 Livingroom"));
	}

	[Fact]
	public void with_no_pet_chosen_the_menu_goes_to_the_tutorial_after_15_seconds ()
	{
		Run run = new Run ("Mainmenu");
		// Nothing goes to the tutorial at 16 s; it does by 17 s.
		run.type ("wait 16");
		Assert.DoesNotContain (run.lines, l => l.StartsWith ("scene 2"));
		run.type ("wait 1");
		Assert.True (run.said ("scene 2 TeachingScreen"));
	}

	[Fact]
	public void after_a_pet_is_chosen_the_idle_timer_no_longer_sends_the_game_to_the_tutorial ()
	{
		Run run = new Run ("Mainmenu");
		// A pet tapped at 14 s stops the idle move to the tutorial, and the menu goes to the
		// living room instead.
		run.type ("wait 14", "tap touch pink", "wait 10");
		Assert.False (run.said ("scene 2 TeachingScreen"));
		Assert.True (run.said ("scene 3 Livingroom"));
	}
}
