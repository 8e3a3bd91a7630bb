/*
 * Tests that drive the game's menu, garage, video-reward, mode, track, level, lock and unlock
 * scripts through the host, as a player would. Each test places scripts with host.Add, which fills
 * their fields and switches them on. It presses buttons by calling the method directly or through
 * host.Press, and runs frames with Engine.Frame or Engine.Run. It then checks PlayerPrefs,
 * Application.loadedLevelName, whether objects are active, and the engine's log lines. A test that
 * needs Start's effects runs one frame after Add, because the engine calls Start only at the
 * beginning of a frame, while Add itself runs only Awake and OnEnable.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// The level numbers 1 to 10, used to name the Lev fields and to compare all ten at once.
	/// </summary>
	static IEnumerable<int> Ten => Enumerable.Range(1, 10);

	[Fact]
	public void MainMenuButtons()
	{
		var menu = host.Add<MainMenuCode>();
		Engine.Frame(0.02f);
		Assert.True(Logged("native banner Medium shown (280x132, TOP_RIGHT)"));
		menu.Setting();
		Assert.True(menu.SettingPannel.activeSelf);
		menu.Back();
		Assert.False(menu.SettingPannel.activeSelf);
		menu.RateUs();
		menu.More();
		menu.PrivacyPolicy();
		// The three link buttons are counted together, so their order and their exact addresses
		// don't matter.
		Assert.Equal(3, Engine.Lines.Count(l => l.StartsWith("OpenURL https://")));
		menu.Exit();
		Assert.True(Logged("native banner Medium shown (580x280, TOP_CENTER)") && menu.ExitPannel.activeSelf);
		menu.No();
		Assert.False(menu.ExitPannel.activeSelf);
		menu.Yes();
		Assert.True(Logged("Quit"));
		menu.play();
		Assert.Equal("Garage", Application.loadedLevelName);
	}

	/// <summary>
	/// Car number and its exact credit price. The short-of-credit test gives price − 1, so for car
	/// 3, 699 must buy and 698 must not.
	/// </summary>
	public static TheoryData<int, int> Cars = new() { { 2, 499 }, { 3, 699 }, { 4, 899 }, { 5, 1099 } };

	[Theory]
	[MemberData(nameof(Cars))]
	public void PurchaseSpendsThePriceAndHidesBuyAndLock(int car, int price)
	{
		var garage = host.Add<playerPrefCharacter>();
		// Make creates every object inactive, so Buy and lock are switched on first; otherwise the
		// check that the purchase hides them would pass anyway.
		Field(garage, "Buy" + car).SetActive(true);
		Field(garage, "L" + car).SetActive(true);
		PlayerPrefs.SetInt("P", price);
		host.Press(garage, "PurchaseCar" + car);
		Assert.Equal((0, 1), (PlayerPrefs.GetInt("P"), PlayerPrefs.GetInt("PURCH" + car)));
		// Buy and lock are expected to be off only after a frame has run, not right after the
		// press.
		Engine.Frame(0.02f);
		Assert.False(On(garage, "Buy" + car) || On(garage, "L" + car) || garage.NotEnoughCredit.activeSelf);
	}

	[Theory]
	[MemberData(nameof(Cars))]
	public void PurchaseShortOfCreditsSpendsNothing(int car, int price)
	{
		var garage = host.Add<playerPrefCharacter>();
		PlayerPrefs.SetInt("P", price - 1);
		host.Press(garage, "PurchaseCar" + car);
		Assert.Equal((price - 1, 0), (PlayerPrefs.GetInt("P"), PlayerPrefs.GetInt("PURCH" + car)));
		Assert.True(garage.NotEnoughCredit.activeSelf);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	public void SelectChoosesExactlyOneCar(int car)
	{
		var garage = host.Add<playerPrefCharacter>();
		// Every CH key starts at 1, so the check proves that Select clears the other four; Select3
		// must leave 0,0,1,0,0.
		for (int n = 1; n <= 5; n++) PlayerPrefs.SetInt(n + "CH", 1);
		host.Press(garage, "Select" + car);
		Assert.Equal(Enumerable.Range(1, 5).Select(n => n == car ? 1 : 0), Enumerable.Range(1, 5).Select(n => PlayerPrefs.GetInt(n + "CH")));
		Assert.Equal("SelectMode", Application.loadedLevelName);
	}

	[Fact]
	public void RewardedVideoPaysFiftyAndTheCooldownCountsDown()
	{
		var video = host.Add<CreditVideoAdd>();
		Engine.Frame(0.02f);
		video.ViewVideoAd();
		// Each of the two buttons shows an AdMob rewarded video that pays 50, hence 100 credits
		// and two shows.
		video.FiveStarButton();
		Assert.Equal(100, PlayerPrefs.GetInt("P"));
		Assert.Equal(2, Engine.Lines.Count(l => l == "ad shown: AdMob rewarded video"));
		// HE holds the last watch time as text. Eighty seconds into the four-minute cooldown
		// leaves just under 160 s, which shows as 2:39.
		PlayerPrefs.SetString("HE", Convert.ToString(DateTime.Now.AddSeconds(-80)));
		// spin is switched on so the test can see the running cooldown turn it off.
		video.spin.SetActive(true);
		Engine.Frame(0.02f);
		Assert.Equal("2:39", video.RTime.text);
		Assert.True(video.Timer.activeSelf && !video.spin.activeSelf);
	}

	[Fact]
	public void VideoCooldownIsFreeOnceFourMinutesHavePassed()
	{
		var video = host.Add<CreditVideoAdd>();
		// 270 s is past the 240 s cooldown, so the display reads Free and the CLICKABLE5 key is
		// set.
		PlayerPrefs.SetString("HE", Convert.ToString(DateTime.Now.AddSeconds(-270)));
		Engine.Frame(0.02f);
		Assert.Equal("Free", video.RTime.text);
		Assert.Equal(1, PlayerPrefs.GetInt("CLICKABLE5"));
	}

	[Fact]
	public void WithoutAdMobTheVideoFailsOnUnityAdsThenPaysHeyzapsTenOnce()
	{
		var video = host.Add<CreditVideoAdd>();
		// No frame runs, so Start never runs and, unlike the test above, no AdMob video is shown.
		// Unity Ads has none loaded and answers Failed.
		video.ViewVideoAd();
		Assert.True(video.AdNotAvaliable.activeSelf && Logged("Log: Ad failed"));
		// Three more taps show the Heyzap incentivized ad once, since showing it uses it up. It
		// pays 10 and starts the cooldown.
		for (int tap = 0; tap < 3; tap++) video.ViewVideoAd();
		Assert.Equal(10, PlayerPrefs.GetInt("P"));
		Assert.True(PlayerPrefs.HasKey("HE") && video.Timer.activeSelf);
		Assert.Equal(1, Engine.Lines.Count(l => l == "ad shown: Heyzap incentivized"));
	}

	[Fact]
	public void ModeChoice()
	{
		// The main menu is placed first so its Medium native banner is up, giving FreeMode
		// something to remove.
		host.Add<MainMenuCode>();
		var mode = host.Add<SelectModeCode>();
		Engine.Frame(0.02f);
		mode.FreeMode();
		Assert.True(Logged("native banner Medium removed") && Logged("banner defaultBanner shown (320x50, TOP_RIGHT)"));
		Assert.Equal("FreeMode", Application.loadedLevelName);
		mode.DayMode();
		Assert.Equal("SelectTrackDay", Application.loadedLevelName);
		mode.NightMode();
		Assert.Equal("SelectTrackNight", Application.loadedLevelName);
		mode.Back();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(SelectTrackDay), 1, "Restart", "Level", "Track1Day")]
	[InlineData(typeof(SelectTrackDay), 2, "Restart2", "2Level", "Track2Day")]
	[InlineData(typeof(SelectTrackDay), 3, "Restart3", "3Level", "Track3Day")]
	[InlineData(typeof(SelectNightTrack), 1, "Restart4", "4Level", "Track1Night")]
	[InlineData(typeof(SelectNightTrack), 2, "Restart5", "5Level", "Track2Night")]
	[InlineData(typeof(SelectNightTrack), 3, "Restart6", "6Level", "Track3Night")]
	public void TrackChoiceSetsItsKeysAndLoadsIt(Type picker, int track, string restart, string level, string scene)
	{
		var script = host.Add(picker);
		// A stale level of 7 and a stopped clock show that the track button clears the level. It
		// also restarts time on day tracks only, while night tracks leave it at 0.
		PlayerPrefs.SetInt(level, 7);
		Time.timeScale = 0;
		host.Press(script, "Track" + track);
		Assert.Equal((1, 0, scene), (PlayerPrefs.GetInt(restart), PlayerPrefs.GetInt(level), Application.loadedLevelName));
		Assert.Equal(picker == typeof(SelectTrackDay) ? 1 : 0, Time.timeScale);
		host.Press(script, "Back");
		Assert.Equal("SelectMode", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(LevelCode), "Level", 10, true)]
	[InlineData(typeof(LevelCode2), "2Level", 2, true)]
	[InlineData(typeof(LevelCode3), "3Level", 3, false)]
	[InlineData(typeof(LevelCode4), "4Level", 4, true)]
	[InlineData(typeof(LevelCode5), "5Level", 5, true)]
	[InlineData(typeof(LevelCode6), "6Level", 6, true)]
	public void LevelPickerShowsTheLevelAfterLoading(Type picker, string key, int level, bool removesBanner)
	{
		// Set before Add, so the first frame is seen clearing the stored level to 0.
		PlayerPrefs.SetInt(key, 9);
		var script = host.Add(picker);
		// The banner is shown directly so its removal can be seen; LevelCode3 is expected to leave
		// it.
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(580, 280), admob.AdPosition.TOP_CENTER, 0, "", "Medium");
		Field(script, "Pannel").SetActive(true);
		Engine.Frame(0.02f);
		Assert.Equal(0, PlayerPrefs.GetInt(key));
		host.Press(script, "Level" + level);
		Assert.True(On(script, "LoadingPannel") && !On(script, "Pannel"));
		Assert.Equal(removesBanner, Logged("native banner Medium removed"));
		// Three seconds of 0.02 s frames is 150 frames. Only after that wait is the picker's level
		// stored, e.g. LevelCode's Level10 writes 10 to Level.
		Engine.Run(3);
		Assert.Equal(level, PlayerPrefs.GetInt(key));
		Assert.True(On(script, "L" + level) && !On(script, "LoadingPannel"));
		host.Press(script, "Back");
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void PickedLevelWaitsItsThreeSeconds()
	{
		var picker = host.Add<LevelCode>();
		Engine.Frame(0.02f);
		picker.Level1();
		// 145 frames, just short of the loading wait, so nothing is stored or shown yet.
		Engine.Run(2.9f);
		Assert.False(picker.L1.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		Assert.True(picker.LoadingPannel.activeSelf);
	}

	[Theory]
	[InlineData(typeof(levelSelectionCode), "Level")]
	[InlineData(typeof(LevelSelectionCode2), "2Level")]
	[InlineData(typeof(LevelSelectionCode3), "3Level")]
	[InlineData(typeof(levelSelectionCode4), "4Level")]
	[InlineData(typeof(LevelSelectionCode5), "5Level")]
	[InlineData(typeof(LevelSelectionCode6), "6Level")]
	public void LevelDisplayShowsExactlyTheStoredLevel(Type display, string key)
	{
		var script = host.Add(display);
		foreach (int level in Ten)
		{
			PlayerPrefs.SetInt(key, level);
			// The volume is zeroed before each frame, so every frame must both restore it to 1 and
			// show only the stored level.
			AudioListener.volume = 0;
			Engine.Frame(0.02f);
			Assert.Equal(Ten.Select(n => n == level), Ten.Select(n => On(script, "Lev" + n)));
			Assert.Equal(1, AudioListener.volume);
		}
	}

	[Fact]
	public void LevelDisplayWithNoLevelChangesNothing()
	{
		var display = host.Add<LevelSelectionCode2>();
		display.Lev3.SetActive(true);
		AudioListener.volume = 0;
		Engine.Frame(0.02f);
		// With the level key at 0, a frame must leave Lev3 on and the volume at 0, so the display
		// changes nothing.
		PlayerPrefs.SetInt("2Level", 0);
		Engine.Frame(0.02f);
		Assert.Equal(Ten.Select(n => n == 3), Ten.Select(n => On(display, "Lev" + n)));
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void RestartOpensTheLevelPanelOnAwake()
	{
		PlayerPrefs.SetInt("Restart", 1);
		// No frame is run: Awake alone must read Restart and open the panel.
		Assert.True(host.Add<restartCode>().levelpannel.activeSelf);
		PlayerPrefs.SetInt("Restart", 0);
		Assert.False(host.Add<restartCode>().levelpannel.activeSelf);
	}

	/// <summary>UnlockLevel1 to Unlock6Level9: the triggers that unlock the next level of their world.</summary>
	static List<Type> Unlocks => typeof(UnlockLevel1).Assembly.GetTypes().Where(t => Regex.IsMatch(t.Name, @"^Unlock\d?Level\d$")).ToList();

	[Fact]
	public void UnlockTriggersSetTheNextLevelsLockKey()
	{
		// The pattern takes an optional world digit and a single level digit: six worlds of levels
		// 1 to 9. Unlock5Level10 falls outside it.
		Assert.Equal(54, Unlocks.Count);
		foreach (var unlock in Unlocks)
		{
			host.Touch(host.Add(unlock), "Player");
			// For Unlock6Level9, [6..^6] cuts "6" from between Unlock and Level9, and 9 + 1 gives
			// the key 6Lock10. UnlockLevel1 gives Lock2.
			Assert.Equal(1, PlayerPrefs.GetInt($"{unlock.Name[6..^6]}Lock{unlock.Name[^1] - '0' + 1}"));
		}
	}

	[Fact]
	public void UnlockTriggersIgnoreOtherTags()
	{
		// Unlock5Level10 is added here because the pattern leaves it out. A non-Player tag must
		// write no pref at all.
		foreach (var unlock in Unlocks.Append(typeof(Unlock5Level10))) host.Touch(host.Add(unlock), "Enemy");
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("PlayerPrefs"));
	}

	[Theory]
	[InlineData(typeof(lockScript), "")]
	[InlineData(typeof(lockScript2), "2")]
	[InlineData(typeof(lockScript3), "3")]
	[InlineData(typeof(lockScript4), "4")]
	[InlineData(typeof(lockScript5), "5")]
	[InlineData(typeof(LockScript6), "6")]
	public void LockHidesOnceItsKeyIsOne(Type locks, string world)
	{
		var script = host.Add(locks);
		// Range(2, 9) yields the levels 2 to 10. After key n is set, exactly the locks above n
		// stay on; after 4, Lock5 to Lock10 are still on.
		var levels = Enumerable.Range(2, 9);
		foreach (int n in levels) Field(script, "Lock" + n).SetActive(true);
		foreach (int n in levels)
		{
			PlayerPrefs.SetInt(world + "Lock" + n, 1);
			Engine.Frame(0.02f);
			Assert.Equal(levels.Select(m => m > n), levels.Select(m => On(script, "Lock" + m)));
		}
	}
}
