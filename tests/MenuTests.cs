using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void VideoCooldownIsFreeOnceFourMinutesHavePassed()
	{
		var video = host.Add<CreditVideoAdd>();
		PlayerPrefs.SetString("HE", Convert.ToString(DateTime.Now.AddSeconds(-270)));
		Engine.Frame(0.02f);
		Assert.Equal("Free", video.RTime.text);
		Assert.Equal(1, PlayerPrefs.GetInt("CLICKABLE5"));
	}
}
