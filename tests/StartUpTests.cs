/*
 * Tests the timing of the startup scripts. The presents screen loads MainMenu at 4.5 s. The
 * loading screen swaps its native banner for the default banner and shows one ready interstitial
 * at 2 s, then loads MainMenu at 4 s.
 */
using UnityEngine;
using Xunit;

public class StartUpTests : Scene
{
	[Fact]
	public void PresentsLoadsMainMenuAfterFourAndAHalfSeconds()
	{
		host.Add<PresentsToMainMenu>();
		Engine.Run(4);
		// Null means no level has been loaded yet.
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingSwapsItsAdsAfterTwoSecondsAndLoadsMainMenuAfterFour()
	{
		host.Add<LoadingToMainMenu>();
		host.Add<LoadingAds>();
		Vungle.loadAd("YOUR_VUNGLE_PLACEMENT_ID");
		AppLovin.PreloadInterstitial();
		Engine.Frame(0.02f);
		Assert.True(Logged("native banner Medium shown (580x280, TOP_CENTER)"));
		Engine.Run(1.9f);
		Assert.Equal(0, Ads);
		Engine.Run(0.1f);
		Assert.True(Logged("native banner Medium removed") && Logged("banner defaultBanner shown (320x50, TOP_RIGHT)"));
		Assert.Equal(["ad shown: Vungle"], Engine.Lines.Where(l => l.StartsWith("ad shown")));
		Assert.Null(Application.loadedLevelName);
		Engine.Run(2);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
