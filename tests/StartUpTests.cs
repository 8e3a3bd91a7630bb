using UnityEngine;
using Xunit;

public class StartUpTests : Scene
{
	[Fact]
	public void PresentsLoadsMainMenuAfterFourAndAHalfSeconds()
	{
		host.Add<PresentsToMainMenu>();
		Engine.Run(4);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
