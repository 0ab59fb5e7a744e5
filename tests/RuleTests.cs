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
		idou20_mikisa s = Make<idou20_mikisa> ();
		foreach (Camera c in Cameras (s)) c.enabled = true;
		foreach (int flag in set) flags[flag] = true;
		Click (s);
		Assert.Equal (new[] { view }, On (s));
		Assert.Same (s.SE, Played (s));
	}

	[Fact]
	public void LockedToiletOnlyPlaysASoundUntilItsItemIsUsed () {
		idou20_toire s = Make<idou20_toire> ();
		Click (s);
		Assert.Same (s.SE3, Played (s));
		Assert.DoesNotContain (true, flags);
		flags[12] = true;
		Click (s);
		Assert.Same (s.SE2, Played (s));
		Assert.Equal (new[] { 22, 119 }, Enumerable.Range (0, flags.Length).Where (i => flags[i]));
		Assert.Equal (new[] { "now1" }, On (s));
		Click (s);
		Assert.Same (s.SE1, Played (s));
		Assert.Equal (new[] { "go1" }, On (s));
	}

	[Fact]
	public void UsingAnItemThatIsNotSelectedChangesNothing () {
		item10use3_no21 quiet = Make<item10use3_no21> ();
		item1use3_no21 notYet = Make<item1use3_no21> ();
		Click (quiet);
		Click (notYet);
		Assert.DoesNotContain (true, flags);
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
		Assert.Equal (new[] { "go1" }, On (s));
	}

	[Fact]
	public void WrongCodeKeepsTheNumberLockShut () {
		suuji1botan button = JobTests.NumberLock (1, 4, 9, 5);
		Click (button);
		Assert.Same (button.SE2, Played (button));
		Assert.Equal (new[] { "now1" }, On (button));
	}

	[Fact]
	public void DialGoesRoundAndTheSecondButtonOpensOnlyOnce () {
		suuji1_1 dial = Make<suuji1_1> ();
		suuji1botan2 button = Make<suuji1botan2> ();
		Engine.Frame ();
		for (int k = 0; k < 11; k++) Click (dial);
		Assert.Same (dial.suuji1, Picture (dial));
		Assert.True (flags[45]);

		flags[46] = flags[47] = true;
		Click (button);
		Assert.True (flags[121]);
		Assert.Same (button.SE1, Played (button));
		Assert.Equal (new[] { "go1" }, On (button));
		button.now1.enabled = true;
		button.go1.enabled = false;
		Click (button);
		Assert.Same (button.SE2, Played (button));
		Assert.Equal (new[] { "now1" }, On (button));
	}

	[Fact]
	public void OneColourOffKeepsTheColourLockShut () {
		iro_botan button = JobTests.ColourLock (1, 4, 6, 6, 3);
		Assert.False (flags[56]);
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
		Assert.False (flags[119]);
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
