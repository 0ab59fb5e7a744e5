/*
 * Each fact builds scripts with Make, which fills every public camera, object, clip and texture
 * field with a fresh value, then clicks them with OnMouseDown and advances game time by 0.02 s per
 * Engine.Frame. Start runs only on the first frame after Make, so facts that check a starting
 * state call Engine.Frame first. Results are read from the flags, enabled renderers, enabled
 * camera fields, the last clip each AudioSource was handed and the level name.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One short test for each job of shared/jobs.md, numbered as there.
public class JobTests : Scene {

	[Fact]
	public void Job01_StartFadesOutLoadsRoom1AndFadesBackInKeepingTheFlags () {
		start s = Make<start> ();
		// Set before the click so the last check can show that the flags outlive the load of
		// room1.
		flags[5] = true;
		Click (s);
		Assert.Same (s.SE, Played (s));
		// Halfway through a fade of about one second, alpha = time / interval is near 0.5;
		// GUI.color lags one frame, because OnGUI runs before the coroutine step.
		Run (0.5f);
		Assert.Equal ("test", Application.loadedLevelName);
		Assert.InRange (GUI.color.a, 0.4f, 0.6f);
		Assert.InRange (Until ("room1"), 0.45f, 0.55f);
		// Covers the fade-in, which is as long as the fade-out, plus one frame, so OnGUI has drawn
		// the final alpha of exactly 0.
		Run (1.1f);
		Assert.Equal (0, GUI.color.a);
		Assert.True (flags[5]);
	}

	[Fact]
	public void Job02_ResetClearsEveryFlag () {
		// Index 1 and the last index, 146; the frame runs the Start of flog_riset.
		flags[1] = flags[146] = true;
		Make<flog_riset> ();
		Engine.Frame ();
		Assert.DoesNotContain (true, flags);
	}

	[Fact]
	public void Job03And04_SaveStoresEveryFlagAndLoadBringsThemBack () {
		gamesave save = Make<gamesave> ();
		gameload load = Make<gameload> ();
		Engine.Frame ();
		Assert.False (Shown (save.save1));
		flags[146] = true;
		Click (save);
		Assert.Same (save.SE, Played (save));
		Assert.True (Shown (save.save1));
		// Keys are flag plus the index in three digits; GetInt also gives 0 for a key that was
		// never set, so the flag008 check holds either way.
		Assert.Equal (1, PlayerPrefs.GetInt ("flag146"));
		Assert.Equal (0, PlayerPrefs.GetInt ("flag008"));

		// These flags change after the save, so the load must restore 146 to true and 8 to false.
		flags[146] = false;
		flags[8] = true;
		Click (load);
		Assert.Same (load.SE, Played (load));
		Assert.True (flags[146]);
		Assert.False (flags[8]);
		Until ("room1");
	}

	[Fact]
	public void Job05_SettingsViewOpensAndCloses () {
		config open = Make<config> ();
		config_close close = Make<config_close> ();
		// Make gave each script its own camera, so both are pointed at the same one, as a scene
		// would wire them.
		close.camera01 = open.camera01;
		Click (open);
		Assert.True (open.camera01.enabled);
		Click (close);
		Assert.False (open.camera01.enabled);
		Assert.False (Shown (close.save1));
	}

	[Fact]
	public void Job06_LanguageSwitchShowsEnglishThenJapaneseAgain () {
		kotoba_kirikae button = Make<kotoba_kirikae> ();
		eigo_seigyo english = Make<eigo_seigyo> ();
		eigo_seigyo2 both = Make<eigo_seigyo2> ();
		setumei_seigyo help = Make<setumei_seigyo> ();
		moji_ending ending = Make<moji_ending> ();
		Engine.Frame ();
		Assert.False (Shown (english.eigo1));
		Assert.False (Shown (both.eigo1));
		Assert.False (Shown (help.setueigo1));
		Assert.False (Shown (ending.mo2));
		Assert.True (Shown (ending.mo1));

		Click (button);
		// The other scripts pick up flag 117 during a frame, not from the click.
		Engine.Frame ();
		Assert.True (flags[117]);
		Assert.True (Shown (english.eigo1) && Shown (english.eigo2) && Shown (both.eigo1) && Shown (both.eigo2));
		Assert.False (Shown (both.nihon1) || Shown (both.nihon2));
		Assert.False (Shown (help.setunihon1));
		Assert.True (Shown (help.setueigo1));
		Assert.False (Shown (ending.mo1) || Shown (ending.mo3) || Shown (ending.mo5));
		Assert.True (Shown (ending.mo2) && Shown (ending.mo4) && Shown (ending.mo6));

		Click (button);
		Engine.Frame ();
		Assert.False (flags[117]);
		Assert.True (Shown (both.nihon1) && Shown (both.nihon2));
		Assert.False (Shown (both.eigo1) || Shown (english.eigo1));
		Assert.True (Shown (help.setunihon1) && Shown (ending.mo1) && Shown (ending.mo3) && Shown (ending.mo5));
	}

	[Fact]
	public void Job07_ShareHandsOnTheTitleTheStoreUrlAndThePicture () {
		// Output is captured because SocialConnector here only writes its arguments to the console
		// as share: text | url | imagePath.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Click (Make<sns> ());
		Console.SetOut (console);
		string[] parts = output.ToString ().Trim ().Split (" | ");
		Assert.Equal (3, parts.Length);
		// parts[0] still begins with share: so a longer part means the text is not empty.
		Assert.True (parts[0].Length > "share: ".Length);
		Assert.StartsWith ("https://", parts[1]);
		Assert.Equal (Application.persistentDataPath + "/image.png", parts[2]);
	}

	[Fact]
	public void Job08_LoadingPictureGoesAfterSixSecondsAndHiddenTextHides () {
		nowload picture = Make<nowload> ();
		moji_seigyo text = Make<moji_seigyo> ();
		Engine.Frame ();
		Assert.False (text.GetComponent<Renderer> ().enabled);
		Run (5.9f);
		// Destroyed objects compare equal to null: the object must still exist about 5.9 s after
		// Start and be gone by 6.1 s.
		Assert.False (picture.gameObject == null);
		Run (0.2f);
		Assert.True (picture.gameObject == null);
	}

	// Flag 94 beats 93, 93 beats 92, 92 beats 91; with none of them camera00 is the view.
	[Theory]
	[InlineData (94, "camera167")]
	[InlineData (93, "camera130")]
	[InlineData (92, "camera92")]
	[InlineData (91, "camera37")]
	[InlineData (0, "camera00")]
	public void Job09_RoomOpensOnTheOneViewItsHighestFlagChooses (int flag, string view) {
		cameraseigyo2 s = Make<cameraseigyo2> ();
		// Every camera starts on, so the script must also switch off each one it does not choose.
		foreach (Camera c in Cameras (s)) c.enabled = true;
		// Sets every flag from 91 up to the row's flag, so only the highest one may count; for 0
		// nothing is set.
		for (int i = 91; i <= flag; i++) flags[i] = true;
		for (int i = 11; i <= 40; i++) flags[i] = true;
		Engine.Frame ();
		Assert.Equal (new[] { view, "haikei" }, On (s));
		// Start must clear 11 to 20 and 31 to 40 and leave 21 to 30 set, e.g. 25 stays true and 35
		// becomes false.
		for (int i = 11; i <= 40; i++) Assert.Equal (i > 20 && i <= 30, flags[i]);
	}

	[Fact]
	public void Job10_WalkingSwitchesFromOneViewToTheNext () {
		goto1 s = Make<goto1> ();
		Click (s);
		Assert.Equal (new[] { "go1" }, On (s));
		Assert.Same (s.SE, Played (s));

		door_akanai locked = Make<door_akanai> ();
		Click (locked);
		Assert.Same (locked.SE, Played (locked));
	}

	[Theory]
	[InlineData ("item1get_no21", 1, 11, 31, 78)]
	[InlineData ("item1get3_no20", 1, 11, 31, 78)]
	[InlineData ("item2get_no21", 2, 12, 32, 80)]
	[InlineData ("item3get_no21", 3, 13, 33, 81)]
	[InlineData ("item4get_no21", 4, 14, 34, 82)]
	[InlineData ("item5get_no21", 5, 15, 35, 83)]
	[InlineData ("item6get_no21", 6, 16, 36, 84)]
	[InlineData ("item7get_no20", 7, 17, 37, 88)]
	[InlineData ("item8get_no21", 8, 18, 38, 87)]
	[InlineData ("item9get_no21", 9, 19, 39, 86)]
	[InlineData ("item10get_no21", 10, 20, 40, 88)]
	[InlineData ("item10get2_no19", 10, 20, 40, 91)]
	public void Job11_PickingAnItemUpSetsItsFlagsAndShowsItsCloseUp (string script, params int[] set) {
		// Flags start all false, so set lists every flag the click must turn on, in ascending
		// order as Set returns them, e.g. 1, 11, 31 and 78.
		MonoBehaviour s = Make (script);
		Click (s);
		Assert.Equal (set, Set ());
		Assert.Equal (new[] { "go1", "item1" }, On (s));
		Assert.NotNull (Played (s));
	}

	[Fact]
	public void Job12_UsingTheSelectedItemUsesItUp () {
		item10use3_no21 s = Make<item10use3_no21> ();
		flags[20] = true;
		Click (s);
		// Flag 20 must be cleared while 30 and 110 are set, since Set lists every true flag.
		Assert.Equal (new[] { 30, 110 }, Set ());
		Assert.Equal (new[] { "go1" }, On (s));
		Assert.Same (s.SE1, Played (s));
	}

	[Fact]
	public void Job13_InventoryShowsHeldItemsAndHidesUsedOnes () {
		item_seigyo bar = Make<item_seigyo> ();
		// Scripts item_kesi21 to item_kesi30; kesi[n - 1] belongs to item n.
		MonoBehaviour[] kesi = Enumerable.Range (21, 10).Select (n => Make ("item_kesi" + n)).ToArray ();
		Engine.Frame ();
		for (int n = 1; n <= 10; n++) Assert.False (Shown (Field<GameObject> (bar, "item" + n)));

		for (int n = 1; n <= 10; n++) {
			flags[n] = n % 2 == 1;
			// Odd items are held, even ones are used and item 3 is both, so only 1, 5, 7 and 9
			// should show; item 3 has flags 3 and 23 set and stays hidden.
			flags[20 + n] = n % 2 == 0 || n == 3;
		}
		Engine.Frame ();
		for (int n = 1; n <= 10; n++) {
			bool shown = n % 2 == 1 && n != 3;
			Assert.Equal (shown, Shown (Field<GameObject> (bar, "item" + n)));
			Assert.Equal (shown, Shown (Field<GameObject> (kesi[n - 1], "item" + n.ToString ("00"))));
			Assert.Equal (shown, Shown (Field<GameObject> (kesi[n - 1], "saku" + n.ToString ("00"))));
		}
	}

	[Fact]
	public void Job14_Item8PictureFollowsItsFlags () {
		item8_henka s = Make<item8_henka> ();
		Engine.Frame ();
		Assert.Same (s.suuji0, Picture (s));
		// Flags accumulate in the loop, so each new flag must win over the earlier ones: 109
		// together with 108 gives suuji2.
		foreach ((int flag, Texture picture) in new[] { (109, s.suuji1), (108, s.suuji2), (95, s.suuji3), (107, s.suuji4), (106, s.suuji5) }) {
			flags[flag] = true;
			Engine.Frame ();
			Assert.Same (picture, Picture (s));
		}
	}

	[Fact]
	public void Job15_SceneryGoesOnceItsFlagIsSet () {
		no21_room2kesi1 a = Make<no21_room2kesi1> ();
		no21_room2kesi2 b = Make<no21_room2kesi2> ();
		no21_room3kesi1 c = Make<no21_room3kesi1> ();
		no21_room4kesi1 d = Make<no21_room4kesi1> ();
		flags[111] = flags[84] = true;
		Engine.Frame ();
		// With 111 and 84 set, a and c hide while b and d show; adding 85 and 81 hides b and d as
		// well.
		Assert.Equal (new[] { false, true, false, true }, new[] { Shown (a.mo1), Shown (b.mo1), Shown (c.mo1), Shown (d.mo1) });
		flags[85] = flags[81] = true;
		Engine.Frame ();
		Assert.False (Shown (b.mo1) || Shown (d.mo1));
	}

	[Fact]
	public void Job16_Code1496OpensTheNumberLock () {
		suuji1botan button = NumberLock (1, 4, 9, 6);
		Assert.True (flags[45] && flags[46] && flags[47] && flags[48]);
		Click (button);
		Assert.False (Shown (button.botan1));
		Assert.Equal (new[] { "go1" }, On (button));
		Assert.Same (button.SE1, Played (button));
	}

	[Fact]
	public void Job17_RightColoursOpenTheColourLockAndTheMovieShowsTheHints () {
		iro_botan button = ColourLock (1, 4, 5, 6, 3);
		Click (button);
		Assert.Equal (new[] { "go1" }, On (button));
		Assert.Same (button.SE1, Played (button));

		idou20_movie movie = Make<idou20_movie> ();
		GameObject[] hints = { movie.iro1, movie.iro2, movie.iro3, movie.iro4, movie.iro5, movie.iro6 };
		foreach (GameObject hint in hints) hint.GetComponent<Renderer> ().enabled = false;
		Click (movie);
		Assert.True (flags[120]);
		Assert.All (hints, hint => Assert.True (Shown (hint)));
		Assert.Equal (new[] { "go1" }, On (movie));
	}

	[Fact]
	public void Job18_PicturesShowOnReleaseHideOnClickAndButtonsFollowTheirFlags () {
		gazou_hyouji show = Make<gazou_hyouji> ();
		show.gazou1.GetComponent<Renderer> ().enabled = false;
		gazou_kesi hide = Make<gazou_kesi> ();
		gazou05box1seigyo box = Make<gazou05box1seigyo> ();
		Engine.Frame ();
		Assert.False (Shown (show.gazou1) || Shown (box.botan1) || Shown (box.botan2) || Shown (box.botan3));

		// The release and flag 145 take effect in the same frame; of the three buttons, only
		// botan2 should then show.
		Engine.ReleaseMouse ();
		flags[145] = true;
		Engine.Frame ();
		Assert.True (Shown (show.gazou1));
		Assert.Equal (new[] { false, true, false }, new[] { Shown (box.botan1), Shown (box.botan2), Shown (box.botan3) });

		Click (hide);
		Assert.False (Shown (hide.bo1));
		Assert.Same (hide.SE1, Played (hide));
	}

	[Fact]
	public void Job19_EndingsFadeToTheirLevels () {
		end2 door = Make<end2> ();
		idou20_on on = Make<idou20_on> ();
		idou20_off off = Make<idou20_off> ();
		// On then off leaves flag 115 clear, so the door must refuse with SE2.
		Click (on);
		Click (off);
		Assert.False (flags[115]);
		Click (door);
		Assert.Same (door.SE2, Played (door));
		Click (on);
		Assert.True (flags[115]);
		Click (door);
		Assert.Same (door.SE1, Played (door));
		Assert.InRange (Until ("ending"), 1.48f, 1.55f);

		// Goes back to a test level, which drops every object that is not kept, before the second
		// ending script is made.
		Application.LoadLevel ("test");
		end last = Make<end> ();
		Click (last);
		Assert.Same (last.SE, Played (last));
		Assert.InRange (Until ("ending"), 1.98f, 2.05f);
	}

	// Clicks each dial of the number lock that many times.
	internal static suuji1botan NumberLock (params int[] code) {
		MonoBehaviour[] dials = { Make<suuji1_1> (), Make<suuji1_2> (), Make<suuji1_3> (), Make<suuji1_4> () };
		suuji1botan button = Make<suuji1botan> ();
		// One frame first, so each dial has run Start before it is clicked.
		Engine.Frame ();
		for (int i = 0; i < dials.Length; i++) {
			// Fewer than four values throw IndexOutOfRangeException; any extra values are ignored.
			for (int k = 0; k < code[i]; k++) Click (dials[i]);
		}
		return button;
	}

	// Clicks each dial of the colour lock that many times.
	internal static iro_botan ColourLock (params int[] clicks) {
		MonoBehaviour[] dials = { Make<iro1_1> (), Make<iro1_2> (), Make<iro1_3> (), Make<iro1_4> (), Make<iro1_5> () };
		iro_botan button = Make<iro_botan> ();
		Engine.Frame ();
		for (int i = 0; i < dials.Length; i++) {
			for (int k = 0; k < clicks[i]; k++) Click (dials[i]);
		}
		return button;
	}
}
