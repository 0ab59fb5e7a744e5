/*
 * Each test starts from the all-false flags the Scene constructor leaves, sets the flags its row
 * names, then clicks or frames one script, which Make builds by name where the row gives a name.
 * It then compares the exact list of true flags, the names of the enabled camera fields and the
 * clip last played. The lock rows dial through the JobTests helpers, and the countdown fact steps
 * game time with Run and Until.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and error paths that the jobs rest on.
public class RuleTests : Scene {

	[Theory]
	[InlineData ("go7", 79, 111, 112, 113, 114, 105)]
	[InlineData ("go6", 111, 112, 113, 114, 105)]
	[InlineData ("go5", 112, 113, 114, 105)]
	[InlineData ("go4", 113, 114, 105)]
	[InlineData ("go3", 114, 105)]
	[InlineData ("go2", 105)]
	[InlineData ("go1")]
	public void MixerOpensTheOneViewItsFlagsChoose (string view, params int[] set) {
		// Each row holds the flags of the row below it plus one more, and that extra flag decides:
		// 112, 113, 114 and 105 give go5, and no flags give go1.
		idou20_mikisa s = Make<idou20_mikisa> ();
		// All cameras are on first, so exactly one left on proves that the rest were switched off.
		foreach (Camera c in Cameras (s)) c.enabled = true;
		foreach (int flag in set) flags[flag] = true;
		Click (s);
		Assert.Equal (new[] { view }, On (s));
		Assert.Same (s.SE, Played (s));
	}

	[Theory]
	[InlineData ("goto3_no19", 107)]
	[InlineData ("goto_furagu", 111)]
	[InlineData ("idou19_01box1", 82)]
	[InlineData ("idou19_0201", 107)]
	[InlineData ("idou21_9pass", 111)]
	[InlineData ("idou21_aoita", 110)]
	[InlineData ("idou21_buraita", 85)]
	[InlineData ("idou21_doraiba", 83)]
	[InlineData ("idou21_handoru", 84)]
	[InlineData ("idou21_key", 78)]
	[InlineData ("idou21_memo", 86)]
	[InlineData ("idou21_neji", 113)]
	[InlineData ("idou21_nenryo", 114)]
	[InlineData ("idou21_pit", 118)]
	[InlineData ("idou21_siso", 109)]
	[InlineData ("idou21_sukopu", 82)]
	[InlineData ("idou21_switch", 114)]
	public void WalkingGoesToTheSecondViewOnceItsFlagIsSet (string script, int flag) {
		// With the flag still clear, the first copy must go to go1.
		MonoBehaviour first = Make (script);
		Click (first);
		Assert.Equal (new[] { "go1" }, On (first));
		// A second copy gets fresh cameras, all turned on, so the click with the flag set must
		// leave go2 alone on.
		MonoBehaviour second = Make (script);
		foreach (Camera c in Cameras (second)) c.enabled = true;
		flags[flag] = true;
		Click (second);
		Assert.Equal (new[] { "go2" }, On (second));
	}

	[Theory]
	[InlineData ("idou20_toire", 119)]
	[InlineData ("idou20_vipdoor", 109, 82)]
	public void LockedDoorOnlyPlaysASoundUntilItsItemIsUsed (string script, int open, params int[] needs) {
		MonoBehaviour s = Make (script);
		// With no flags set, the door only plays SE3 and sets nothing.
		Click (s);
		Assert.Same (Field<AudioClip> (s, "SE3"), Played (s));
		Assert.Empty (Set ());
		// Flag 12 plus the needed flags; after the click, 12 must be gone and 22 and the open flag
		// set, e.g. idou20_vipdoor goes from 12 and 82 to 22, 82 and 109.
		foreach (int flag in needs.Append (12)) flags[flag] = true;
		Click (s);
		Assert.Same (Field<AudioClip> (s, "SE2"), Played (s));
		Assert.Equal (needs.Append (22).Append (open).OrderBy (i => i), Set ());
		Assert.Equal (new[] { "now1" }, On (s));
		// The second click kept now1, so only this third click leaves the view.
		Click (s);
		Assert.Same (Field<AudioClip> (s, "SE1"), Played (s));
		Assert.Equal (new[] { "go1" }, On (s));
	}

	[Theory]
	[InlineData ("idou21_akakey", "now1")]
	[InlineData ("idou21_akakey", "go1", 121)]
	[InlineData ("idou21_akakey", "go2", 80, 121)]
	[InlineData ("idou21_mado", "go1")]
	[InlineData ("idou21_mado", "go2", 112)]
	[InlineData ("idou21_mado", "go3", 87, 112)]
	[InlineData ("idou21_mado", "now1", 87)]
	[InlineData ("idou21_suberidai", "now1")]
	[InlineData ("idou21_suberidai", "go1", 106)]
	[InlineData ("idou21_suberidai", "go2", 81, 106)]
	public void WalkingByTwoFlagsGoesWhereTheyAllow (string script, string view, params int[] set) {
		// The flags that are set choose the view, and some rows stay on now1: idou21_mado stays
		// with 87 alone but reaches go3 with 87 and 112.
		MonoBehaviour s = Make (script);
		foreach (int flag in set) flags[flag] = true;
		Click (s);
		Assert.Equal (new[] { view }, On (s));
	}

	[Theory]
	[InlineData ("item1use_no21", new[] { 11, 78 }, new[] { 11, 78 }, "go1")]
	[InlineData ("item1use2_no21", new[] { 11, 79 }, new[] { 11, 79, 114 }, "go1")]
	[InlineData ("item1use3_no21", new[] { 11 }, new[] { 21, 115 }, "now1")]
	[InlineData ("item1use3_no21", new[] { 115 }, new[] { 115 }, "go1")]
	[InlineData ("item1use3_no21", new[] { 79, 115 }, new[] { 79, 115 }, "go2")]
	[InlineData ("item2use_no21", new[] { 12 }, new[] { 12, 107 }, "now1")]
	[InlineData ("item2use_no21", new[] { 107 }, new[] { 107 }, "go1")]
	[InlineData ("item2use_no21", new[] { 10, 107 }, new[] { 10, 107 }, "go2")]
	[InlineData ("item2use2_no19", new[] { 12, 23, 104 }, new[] { 3, 12, 32, 83, 104 }, "go1,item1")]
	[InlineData ("item2use3_no16", new[] { 12, 32, 81 }, new[] { 22, 81, 129 }, "")]
	[InlineData ("item2use4_no16", new[] { 12, 82 }, new[] { 22, 82, 142 }, "")]
	[InlineData ("item4use_no21", new[] { 14 }, new[] { 14, 120 }, "go1")]
	[InlineData ("item5use_no21", new[] { 15 }, new[] { 15, 113 }, "go1")]
	[InlineData ("item6use_no21", new[] { 16 }, new[] { 26, 111 }, "go1")]
	[InlineData ("item7use_no21", new[] { 17 }, new[] { 17, 121 }, "go1")]
	[InlineData ("item7use_no21", new[] { 17, 121 }, new[] { 17, 121 }, "go1")]
	[InlineData ("item7use2_no21", new[] { 17 }, new[] { 17, 121 }, "go2")]
	[InlineData ("item8use_no19", new[] { 18 }, new[] { 28, 114 }, "")]
	[InlineData ("item8use2_no21", new[] { 18 }, new[] { 7, 17, 18, 37, 85 }, "go1,item1")]
	[InlineData ("item9use_no21", new[] { 19 }, new[] { 19, 39, 106 }, "go1,item1")]
	[InlineData ("item1get2_no21", new[] { 21 }, new[] { 11, 31, 79 }, "go1,item1")]
	[InlineData ("item2get2_no20", new[] { 22 }, new[] { 12, 32, 82 }, "go1,item1")]
	[InlineData ("item3get_denti1", new[] { 3 }, new[] { 3, 105, 106 }, "go1")]
	[InlineData ("item3get_denti1", new int[0], new[] { 3, 105 }, "go1")]
	[InlineData ("item3get_denti2", new[] { 3 }, new[] { 3, 104, 106 }, "go1")]
	[InlineData ("item3get_denti2", new int[0], new[] { 3, 104 }, "go1")]
	[InlineData ("item3get_denti3", new[] { 3, 105 }, new[] { 3, 105, 106, 114 }, "go1")]
	[InlineData ("item3get_denti3", new[] { 3 }, new[] { 3, 105, 114 }, "go1")]
	[InlineData ("item3get_denti3", new int[0], new[] { 3, 104, 114 }, "go1")]
	[InlineData ("item4get2_no19", new[] { 24 }, new[] { 14, 34, 85 }, "item1")]
	[InlineData ("item6get2_no16", new int[0], new[] { 6 }, "go1")]
	[InlineData ("item7get2_no17", new[] { 7 }, new[] { 7, 17, 37, 109, 110 }, "go1,item2")]
	[InlineData ("item7get2_no17", new int[0], new[] { 7, 17, 37, 109 }, "go1,item1")]
	[InlineData ("item8get2_no16", new[] { 28 }, new int[0], "go1")]
	[InlineData ("item9get2_no16", new[] { 29 }, new[] { 95 }, "go1")]
	[InlineData ("item9get3_no16", new[] { 19, 110 }, new[] { 19, 89, 110 }, "go1")]
	[InlineData ("goto_furagu", new[] { 111 }, new int[0], "go2")]
	[InlineData ("goto_furagu2", new int[0], new[] { 111 }, "go1")]
	[InlineData ("idou20_kakuhan", new int[0], new[] { 111 }, "go1")]
	[InlineData ("idou21_futa", new int[0], new[] { 108 }, "go1")]
	[InlineData ("idou21_switch", new[] { 114 }, new[] { 114, 118 }, "go2")]
	public void ClickingWithTheRightFlagsSetsProgressAndSwitchesTheView (string script, int[] before, int[] after, string views) {
		MonoBehaviour s = Make (script);
		foreach (int flag in before) flags[flag] = true;
		Click (s);
		// after must be ascending, as Set returns flags in index order, so flags the click clears
		// simply drop out; e.g. item2use3_no16 loses 12 and 32 and gains 22 and 129.
		Assert.Equal (after, Set ());
		// Enabled camera fields are joined by commas; an empty string means every camera, now1
		// included, was switched off.
		Assert.Equal (views, string.Join (",", On (s)));
		Assert.NotNull (Played (s));
	}

	[Fact]
	public void UsingAnItemThatIsNotSelectedChangesNothing () {
		item10use3_no21 quiet = Make<item10use3_no21> ();
		item1use3_no21 notYet = Make<item1use3_no21> ();
		Click (quiet);
		Click (notYet);
		// No flag is set before the clicks, so neither click may turn any flag on.
		Assert.DoesNotContain (true, flags);
		// This AudioSource was never handed a clip, so Played gives null; notYet instead refuses
		// with SE3.
		Assert.Null (Played (quiet));
		Assert.Same (notYet.SE3, Played (notYet));
		Assert.Equal (new[] { "now1" }, On (quiet));
		Assert.Equal (new[] { "now1" }, On (notYet));
	}

	[Fact]
	public void UsingItem3SwitchesOffTheViewItLeaves () {
		item3use2_no21 s = Make<item3use2_no21> ();
		flags[13] = true;
		Click (s);
		Assert.True (flags[112]);
		// now1 must go off as go1 comes on.
		Assert.Equal (new[] { "go1" }, On (s));
	}

	[Theory]
	[InlineData ("item1_henka", "suuji1", 78, 79)]
	[InlineData ("item2_henka", "suuji1", 82)]
	[InlineData ("item3_henka1", "suuji1", 82, 83)]
	[InlineData ("item3_henka1", "suuji0", 83)]
	[InlineData ("item4_henka", "suuji1", 84, 85)]
	[InlineData ("item4_henka", "suuji0", 85)]
	[InlineData ("item6_henka", "suuji1", 87)]
	[InlineData ("item6_henka", "suuji2", 86, 87)]
	[InlineData ("item7_henka", "suuji1", 110)]
	[InlineData ("item9_henka", "suuji1", 106)]
	[InlineData ("item10_henka", "suuji1", 80, 91)]
	public void ItemPicturesFollowTheirFlags (string script, string picture, params int[] set) {
		MonoBehaviour s = Make (script);
		Engine.Frame ();
		foreach (int flag in set) flags[flag] = true;
		// The first frame ran Start with no flags, so the picture must change in a later frame;
		// e.g. item3_henka1 shows suuji0 with 83 alone and suuji1 once 82 is also set.
		Engine.Frame ();
		Assert.Same (Field<Texture> (s, picture), Picture (s));
	}

	// Each dial one click past its right digit or colour.
	[Theory]
	[InlineData (2, 4, 9, 6)]
	[InlineData (1, 5, 9, 6)]
	[InlineData (1, 4, 10, 6)]
	[InlineData (1, 4, 9, 7)]
	[InlineData (2, 4, 5, 6, 3)]
	[InlineData (1, 5, 5, 6, 3)]
	[InlineData (1, 4, 6, 6, 3)]
	[InlineData (1, 4, 5, 7, 3)]
	[InlineData (1, 4, 5, 6, 4)]
	public void OneWrongDigitOrColourKeepsTheLockShut (params int[] clicks) {
		// Four values dial the number lock and five dial the colour lock; the right counts are 1,
		// 4, 9, 6 and 1, 4, 5, 6, 3.
		MonoBehaviour button = clicks.Length == 4 ? JobTests.NumberLock (clicks) : JobTests.ColourLock (clicks);
		Click (button);
		Assert.Same (Field<AudioClip> (button, "SE2"), Played (button));
		Assert.Equal (new[] { "now1" }, On (button));
	}

	[Fact]
	public void DialGoesRoundAndTheSecondButtonOpensOnlyOnce () {
		suuji1_1 dial = Make<suuji1_1> ();
		suuji1botan2 button = Make<suuji1botan2> ();
		Engine.Frame ();
		// Eleven clicks leave the dial showing suuji1 with flag 45 set, just as one click does, so
		// the dial comes round.
		for (int k = 0; k < 11; k++) Click (dial);
		Assert.Same (dial.suuji1, Picture (dial));
		Assert.True (flags[45]);

		// With 45 from the dial, setting 46 and 47 is enough for this button to open.
		flags[46] = flags[47] = true;
		Click (button);
		Assert.True (flags[121]);
		Assert.Same (button.SE1, Played (button));
		Assert.Equal (new[] { "go1" }, On (button));
		// Puts the view back to now1 by hand; after the first opening, the second click must
		// refuse with SE2.
		button.now1.enabled = true;
		button.go1.enabled = false;
		Click (button);
		Assert.Same (button.SE2, Played (button));
		Assert.Equal (new[] { "now1" }, On (button));
	}

	[Fact]
	public void CountdownHidesFourThingsThenEndsOnce () {
		jikansa1_no21 s = Make<jikansa1_no21> ();
		GameObject[] things = { s.mo1, s.mo2, s.mo3, s.mo4 };
		flags[119] = true;
		Engine.Frame ();
		float seen = Time.time;
		// Start must clear flag 119 at once; seen marks the end of that frame.
		Assert.False (flags[119]);
		// From seen, mo1 hides between 0.9 and 1.1 s, all four are hidden by 7.1 s while the level
		// is still test, and ending2 loads between 10.45 and 10.55 s.
		Run (0.9f);
		Assert.All (things, o => Assert.True (Shown (o)));
		Run (0.2f);
		Assert.Equal (new[] { false, true, true, true }, things.Select (Shown));
		Run (6f);
		Assert.All (things, o => Assert.False (Shown (o)));
		Assert.Equal ("test", Application.loadedLevelName);
		Until ("ending2");
		Assert.InRange (Time.time - seen, 10.45f, 10.55f);
	}
}
