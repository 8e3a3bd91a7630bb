/*
 * Tests the in-race scripts by placing them through the host, running timed frames on the engine
 * and reading the results from the engine's logged lines and from the scripts' GameObject fields.
 * The tests cover pause menus and their ads, the track restart keys, the countdown, checkpoints,
 * the hit and stage triggers, the intro, the level finishes and the motion scripts. Every check
 * uses the base class helpers: Field reads a public GameObject field by name, On reads whether it
 * is active, and Ads counts the logged "ad shown" lines.
 */
using ProFlares;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : Scene
{
	/// <summary>
	/// Each row gives a menu type, the names of its pause and leave actions (their case differs
	/// from row to row), and the scene that leaving should load.
	/// </summary>
	[Theory]
	[InlineData(typeof(ButtonCode), "Pause", "Back", "SelectMode")]
	[InlineData(typeof(ButtonsCode1), "pause", "MainButton", "Loading")]
	[InlineData(typeof(ButtonCode2), "pause", "Garage", "Garage")]
	[InlineData(typeof(ButtonCode3), "pause", "MainButton", "Loading")]
	[InlineData(typeof(ButtonsCode4), "pause", "Garage", "Garage")]
	[InlineData(typeof(ButtonsCode5), "pause", "MainButton", "Loading")]
	[InlineData(typeof(ButtonCode6), "pause", "Garage", "Garage")]
	public void PauseShowsThePanelAndResumeUndoesIt(Type menu, string pause, string leave, string scene)
	{
		var script = host.Add(menu);
		// One frame runs before the first press, so the menu is checked once it is already live in
		// the scene.
		Engine.Frame(0.02f);
		host.Press(script, pause);
		Assert.True(On(script, "PausePannel"));
		// On pause, the medium native banner must appear at its fixed size and position, together
		// with one interstitial.
		Assert.True(Logged("native banner Medium shown (580x240, TOP_CENTER)"));
		Assert.True(Logged("ad shown: StartApp"));
		// Only the ButtonCode menu is checked for stopping time; the other six menus are checked
		// for muting the listener instead.
		Assert.Equal(0, menu == typeof(ButtonCode) ? Time.timeScale : AudioListener.volume);
		host.Press(script, "Resume");
		Assert.False(On(script, "PausePannel"));
		Assert.Equal(1, Time.timeScale);
		// Resuming swaps the native banner back for the small default banner.
		Assert.True(Logged("banner defaultBanner shown (320x50, TOP_RIGHT)"));
		Assert.True(Logged("native banner Medium removed"));
		Assert.Equal(1, AudioListener.volume);
		// The menu is paused a second time before leaving, so leaving from a paused menu must
		// still restore the volume to 1.
		host.Press(script, pause);
		host.Press(script, leave);
		Assert.Equal((scene, 1f), (Application.loadedLevelName, AudioListener.volume));
	}

	[Fact]
	public void PauseShowsTheFirstReadyAdAndOnlyOncePerScene()
	{
		var menu = host.Add<ButtonsCode1>();
		Engine.Frame(0.02f);
		// Three interstitials are ready at once, but only the one logged for AppLovin may show.
		// This fixes the order in which the pause path picks an ad.
		AppLovin.PreloadInterstitial();
		admob.Admob.Instance().loadInterstitial();
		Heyzap.HZInterstitialAd.Fetch();
		menu.pause();
		Assert.Equal(["ad shown: AppLovin interstitial"], Engine.Lines.Where(l => l.StartsWith("ad shown")));
		// A second pause in the same scene must not add an ad line, so the count stays at one.
		menu.Resume();
		menu.pause();
		Assert.Equal(1, Ads);
	}

	/// <summary>
	/// Each row gives a menu, the PlayerPrefs key it sets before reloading, and the track scene
	/// that belongs to it.
	/// </summary>
	[Theory]
	[InlineData(typeof(ButtonsCode1), "Restart", "Track1Day")]
	[InlineData(typeof(ButtonCode2), "Restart2", "Track2Day")]
	[InlineData(typeof(ButtonCode3), "Restart3", "Track3Day")]
	[InlineData(typeof(ButtonsCode4), "Restart4", "Track1Night")]
	[InlineData(typeof(ButtonsCode5), "Restart5", "Track2Night")]
	[InlineData(typeof(ButtonCode6), "Restart6", "Track3Night")]
	public void NextAndRestartReloadTheTrackWithItsRestartKey(Type menu, string key, string track)
	{
		var script = host.Add(menu);
		host.Press(script, "pause");
		host.Press(script, "NextButton");
		// Next stores 1 under the key, loads the row's track and leaves the volume at 1.
		Assert.Equal((1, track, 1f), (PlayerPrefs.GetInt(key), Application.loadedLevelName, AudioListener.volume));
		host.Press(script, "pause");
		host.Press(script, "RestartButton");
		// Restart stores 0 under the same key. The track is loaded a second time, so its LoadLevel
		// line appears twice.
		Assert.Equal((0, 1f), (PlayerPrefs.GetInt(key), AudioListener.volume));
		Assert.Equal(2, Engine.Lines.Count(l => l == "LoadLevel " + track));
	}

	[Fact]
	public void CountdownEndsInGameOverWithOneAdHeyzapFirst()
	{
		var clock = host.Add<GameTime>();
		AppLovin.PreloadInterstitial();
		Heyzap.HZInterstitialAd.Fetch();
		// After 1.1 s the clock must read 00:05.
		Engine.Run(1.1f);
		Assert.Equal("00:05", clock.TimeR.text);
		// At 7.0 s in total the game is not over yet. By 7.3 s it must be.
		Engine.Run(5.9f);
		Assert.False(clock.GameOver1.activeSelf);
		Engine.Run(0.3f);
		Assert.True(clock.GameOver1.activeSelf);
		// Both interstitials were preloaded, but here only the Heyzap one shows. This is the
		// opposite of the order used by the pause menu.
		Assert.Equal(["ad shown: Heyzap interstitial"], Engine.Lines.Where(l => l.StartsWith("ad shown")));
	}

	[Fact]
	public void CountdownTicksOnceASecondAndTriesOneAdThroughGameOver()
	{
		var clock = host.Add<GameTime>();
		// 75 seconds is shown as 01:15, minutes and seconds.
		clock.Seconds = 75;
		Engine.Run(1.5f);
		Assert.Equal("01:15", clock.TimeR.text);
		// The display still reads 01:15 at 1.5 s and 01:14 at 2.1 s, so the count drops once per
		// second, not once per frame.
		Engine.Run(0.6f);
		Assert.Equal("01:14", clock.TimeR.text);
		// Forcing the count below zero ends the game. Two more seconds of frames must still give
		// exactly one ad, so the game-over path cannot repeat every frame.
		clock.Seconds = -1;
		Engine.Run(2);
		Assert.True(clock.GameOver1.activeSelf);
		Assert.Equal(1, Ads);
	}

	[Fact]
	public void CheckpointsLightOneAtATimeAndArrowAndTrophyFaceIt()
	{
		var points = host.Add<PointCollection>();
		// The collision script is given the point collection, so its touches move through those
		// points.
		var collission = host.Add<PointCollission>(points);
		var arrow = host.Add<ArrowRotation>();
		var trophy = host.Add<TrophyRotation>();
		for (int i = 0; i < 2; i++)
		{
			// Only point i may be active, so the expected pattern is true at index i and false at
			// every other index.
			Assert.Equal(points.Points.Select((p, n) => n == i), points.Points.Select(p => p.activeSelf));
			// A frame runs so the arrow and the trophy turn toward the new point before the check.
			Engine.Frame(0.02f);
			AssertFaces(arrow.transform, points.Points[i]);
			AssertFaces(trophy.transform, points.Points[i]);
			host.Touch(collission, "Player");
		}
	}

	/// <summary>
	/// Checks that the from transform's forward axis points at the target, within 1e-3 after both
	/// vectors are made unit length.
	/// </summary>
	static void AssertFaces(Transform from, GameObject to)
	{
		var q = from.rotation;
		// This is the local +Z axis rotated by q. For the identity (0,0,0,1) it gives (0,0,1).
		var forward = new Vector3(2 * (q.x * q.z + q.w * q.y), 2 * (q.y * q.z - q.w * q.x), 1 - 2 * (q.x * q.x + q.y * q.y));
		var toward = to.transform.position - from.position;
		Assert.True(Vector3.Distance(forward, toward * (1 / toward.magnitude)) < 1e-3);
	}

	[Fact]
	public void LastCheckpointHidesItAndLeavesTheArrowWithNoTarget()
	{
		var points = host.Add<PointCollection>();
		var collission = host.Add<PointCollission>(points);
		// Three touches go past the last of the three points.
		for (int i = 0; i < 3; i++) host.Touch(collission, "Player");
		Assert.False(points.Points[2].activeSelf);
		// Once the last point is reached, the static arrow reference is cleared, and no line
		// beginning with "exception" may follow.
		Assert.Null(PointCollection.ArrowRotationGameObject);
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
	}

	/// <summary>
	/// Each row gives a hit type, the tag it reacts to, and the name of its power field.
	/// </summary>
	[Theory]
	[InlineData(typeof(SuperHit), "Enemy", "Power")]
	[InlineData(typeof(Level3SuperHit), "Enemy3", "Power2")]
	[InlineData(typeof(Level4SuperHit), "Enemy4", "Power2")]
	[InlineData(typeof(Level7SuperHit), "Enemy5", "Power2")]
	[InlineData(typeof(Level9Superhit), "Enemy6", "Power2")]
	public void SuperHitShowsPowerThenRunsTheTrophyCamera(Type hit, string tag, string power)
	{
		var script = host.Add(hit);
		// These fields start active, so the test can see the hit turn them off.
		foreach (var field in new[] { "Gas", "Pause", "Hits", "RccMainCamera" }) Field(script, field).SetActive(true);
		// The trophy animator starts disabled, so its later re-enabling can be seen.
		Field(script, "Trophy").GetComponent<Animator>().enabled = false;
		host.Touch(script, tag);
		Assert.True(On(script, power));
		Engine.Run(5);
		// Five seconds after the hit, the power and every control are off and only the trophy
		// camera is on.
		Assert.Equal([false, false, false, false, false, true], new[] { power, "Gas", "Pause", "Hits", "RccMainCamera", "TrophyCamera" }.Select(f => On(script, f)));
		Assert.False(Field(script, "Gas").GetComponent<Image>().enabled);
		Assert.True(Field(script, "Trophy").GetComponent<Animator>().enabled);
	}

	[Fact]
	public void TrophyCameraGivesTheControlsBackFourSecondsLater()
	{
		var hit = host.Add<SuperHit>();
		host.Touch(hit, "Enemy");
		// The controls are still off at 8.9 s, five seconds of power plus almost four of trophy
		// camera. At 9.0 s they must be back.
		Engine.Run(8.9f);
		Assert.False(hit.Gas.activeSelf || hit.RccMainCamera.activeSelf);
		Engine.Run(0.1f);
		Assert.True(hit.Gas.activeSelf && hit.Gas.GetComponent<Image>().enabled && hit.Hits.activeSelf && hit.RccMainCamera.activeSelf);
		Assert.False(hit.TrophyCamera.activeSelf);
	}

	[Theory]
	[InlineData(typeof(Enemy2Trigger), "Enemy2")]
	[InlineData(typeof(Level5Hit2), "Enemy3")]
	[InlineData(typeof(Level7Hit3), "Enemy4")]
	[InlineData(typeof(Level9Hit4), "Enemy5")]
	public void StageSwitchSwapsArrowCollisionAndCountThenSuperHit(Type hit, string tag)
	{
		var script = host.Add(hit);
		// The first stage's objects start active, so the swap to the second stage can be seen.
		foreach (var field in new[] { "Arrow1", "Collission1", "Count0", "SuperHit1" }) Field(script, field).SetActive(true);
		host.Touch(script, tag);
		// The hit turns power on at once and swaps arrow, collision and count from stage one to
		// stage two.
		Assert.Equal([true, false, true, false, true, false, true], new[] { "power", "Arrow1", "Arrow2", "Collission1", "Collission2", "Count0", "Count1" }.Select(f => On(script, f)));
		Engine.Run(2);
		// Two seconds later power is off again and SuperHit2 has taken over from SuperHit1.
		Assert.Equal([false, false, true], new[] { "power", "SuperHit1", "SuperHit2" }.Select(f => On(script, f)));
	}

	[Fact]
	public void SlowHitRampStageAndTrophyCollection()
	{
		var slow = host.Add<SlowHit>();
		host.Touch(slow, "Enemy");
		Assert.True(slow.SHits.activeSelf);
		var ramp = host.Add<Level4Trigger1>();
		// These first-stage objects start active, so the ramp trigger's swap can be seen.
		foreach (var stage in new[] { ramp.Count1, ramp.Trophy1, ramp.Ramp1 }) stage.SetActive(true);
		host.Touch(ramp, "Player");
		// The touch swaps count and ramp to stage two and shows Trophy2, but it leaves Trophy1 on.
		Assert.Equal([false, true, true, false, true], new[] { ramp.Count1, ramp.Count2, ramp.Trophy2, ramp.Ramp1, ramp.Ramp2 }.Select(o => o.activeSelf));
		var collect = host.Add<CollectTrophy>();
		collect.HitSH.SetActive(true);
		Engine.Run(1.9f);
		// Trophy1 and HitSH are still on at 1.9 s. Both must be off by 2.1 s.
		Assert.True(ramp.Trophy1.activeSelf && collect.HitSH.activeSelf);
		Engine.Run(0.2f);
		Assert.False(ramp.Trophy1.activeSelf || collect.HitSH.activeSelf);
	}

	[Fact]
	public void HitTriggersIgnoreOtherTags()
	{
		var hits = new[] { typeof(SlowHit), typeof(SuperHit), typeof(Level3SuperHit), typeof(Level4SuperHit), typeof(Level7SuperHit), typeof(Level9Superhit),
			typeof(Enemy2Trigger), typeof(Level5Hit2), typeof(Level7Hit3), typeof(Level9Hit4), typeof(Level4Trigger1) }.Select(t => host.Add(t)).ToList();
		// The log length is noted, so that any line logged from here on fails the test.
		int seen = Engine.Lines.Count;
		// None of the triggers listens for "Enemy7".
		foreach (var hit in hits) host.Touch(hit, "Enemy7");
		// Ten seconds is longer than the nine-second trophy camera sequence, so delayed reactions
		// would also show up.
		Engine.Run(10);
		Assert.Equal(seen, Engine.Lines.Count);
	}

	[Fact]
	public void IntroShowsTAfterThreeSecondsAndTheControlsAfterFour()
	{
		var intro = host.Add<Level1Description>();
		var t = host.Add<T1>();
		var t1On = host.Add<T1ON>();
		intro.DescriptionPannel.SetActive(true);
		intro.Gas.GetComponent<Image>().enabled = false;
		// T1ON must show T1 within the first frame.
		Engine.Frame(0.02f);
		Assert.True(t1On.T1.activeSelf);
		// T is still hidden at 2.98 s in total and shown at 3.02 s, while Gas stays off until the
		// next second.
		Engine.Run(2.96f);
		Assert.False(t.T.activeSelf);
		Engine.Run(0.04f);
		Assert.True(t.T.activeSelf);
		Assert.False(intro.Gas.activeSelf);
		Engine.Run(1);
		// At 4.02 s every control is back, the Gas image included, and the description panel is
		// hidden.
		Assert.True(intro.Gas.activeSelf && intro.Gas.GetComponent<Image>().enabled && intro.Pause.activeSelf && intro.Hits.activeSelf && intro.Camera.activeSelf);
		Assert.False(intro.DescriptionPannel.activeSelf);
	}

	/// <summary>
	/// Each row gives a finish type, the points it stores under "P", the seconds until
	/// LevelComplete, and whether it freezes the car and shows the end camera.
	/// </summary>
	[Theory]
	[InlineData(typeof(TrophyPick), 120, 5, true)]
	[InlineData(typeof(TrophyPick2), 90, 2, false)]
	[InlineData(typeof(TrophyPickLevel5), 100, 5, true)]
	[InlineData(typeof(TrophyPickLevel7), 140, 5, true)]
	[InlineData(typeof(TrophyPickLevel9), 60, 5, true)]
	[InlineData(typeof(Level4Trigger2), 80, 2, false)]
	public void LevelFinishAddsPointsThenCompletesTheLevel(Type finish, int points, float delay, bool freezes)
	{
		var script = host.Add(finish);
		Engine.Frame(0.02f);
		// Only fields that the finish type declares are switched on, because some types have no
		// Level or Enemy1 field.
		foreach (var field in new[] { "Gas", "Hits", "Level", "Car", "Enemy1" }.Where(f => finish.GetField(f) != null)) Field(script, field).SetActive(true);
		host.Touch(script, "Player");
		var car = Field(script, "Car");
		Assert.Equal(points, PlayerPrefs.GetInt("P"));
		Assert.False(On(script, "Gas") || Field(script, "Gas").GetComponent<Image>().enabled);
		// Rows that freeze make the car kinematic, disable its controller and show the end camera.
		// The other rows do none of these.
		Assert.Equal((freezes, !freezes, freezes), (car.GetComponent<Rigidbody>().isKinematic, car.GetComponent<RCCCarControllerV2>().enabled, On(script, "EndCamera")));
		// For TrophyPick, nothing is shown at 4.9 s and LevelComplete appears at 5.0 s.
		Engine.Run(delay - 0.1f);
		Assert.False(On(script, "LevelComplete"));
		Engine.Run(0.1f);
		Assert.Equal([true, false, false, false], new[] { "LevelComplete", "Level", "Car", "Enemy1" }.Select(f => On(script, f)));
		Assert.True(Logged("native banner Medium shown (580x240, TOP_CENTER)"));
		Assert.Equal(1, Ads);
	}

	[Fact]
	public void LevelFinishEnteredTwiceTriesOneAd()
	{
		var finish = host.Add<TrophyPick>();
		Engine.Frame(0.02f);
		host.Touch(finish, "Player");
		host.Touch(finish, "Player");
		// Six seconds is past the five-second delay, and entering the finish twice must still give
		// one ad.
		Engine.Run(6);
		Assert.Equal(1, Ads);
	}

	[Fact]
	public void MotionScriptsTurnJumpPullAndCopy()
	{
		var turn = host.Add<RotateTransform>();
		var jump = host.Add<RandomPos>();
		var pull = host.Add<AddForceToTarget>();
		var copy = host.Add<CopyRotationValue>();
		pull.force = 1;
		copy.target.rotation = Quaternion.Euler(new Vector3(0, 45, 0));
		var start = jump.transform.position;
		var gap = Vector3.Distance(pull.transform.position, pull.target.position);
		// RandomPos has not moved yet at 0.98 s.
		Engine.Run(0.98f);
		Assert.Equal(start, jump.transform.position);
		Engine.Run(1.02f);
		// At 2.0 s the turn is 40° about Y. A quaternion holds the sine of half the angle, so y is
		// sin 20°, checked to three decimal places.
		Assert.Equal(MathF.Sin(20 * MathF.PI / 180), turn.transform.localRotation.y, 3);
		// The copy's local rotation equals the target's world rotation.
		Assert.Equal(copy.target.rotation, copy.transform.localRotation);
		Assert.True(Vector3.Distance(pull.transform.position, pull.target.position) < gap);
		Engine.Run(0.6f);
		var moved = jump.transform.position - start;
		Assert.NotEqual(start, jump.transform.position);
		// By 2.6 s the jump has happened, and it stays within 2 units on each axis.
		Assert.True(MathF.Abs(moved.x) <= 2 && MathF.Abs(moved.y) <= 2 && MathF.Abs(moved.z) <= 2);
	}

	[Fact]
	public void CopyRotationSwitchesItselfOffWithNoTarget()
	{
		var copy = host.Add<CopyRotationValue>();
		copy.target = null;
		Engine.Run(0.1f);
		// With no target, the copy script disables itself instead of throwing.
		Assert.False(copy.enabled);
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
	}
}
