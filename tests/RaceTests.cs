using UnityEngine;
using Xunit;

public class RaceTests : Scene
{
	[Fact]
	public void LastCheckpointHidesItAndLeavesTheArrowWithNoTarget()
	{
		var points = host.Add<PointCollection>();
		var collission = host.Add<PointCollission>(points);
		for (int i = 0; i < 3; i++) host.Touch(collission, "Player");
		Assert.False(points.Points[2].activeSelf);
		Assert.Null(PointCollection.ArrowRotationGameObject);
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("exception"));
	}
}
