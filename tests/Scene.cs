using UnityEngine;
using Xunit;

// The scripts and the engine keep static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and places scripts through the example host, as the game is run.</summary>
public abstract class Scene
{
	protected readonly Host host = new();

	protected Scene()
	{
		Engine.Reset();
		PointCollection.ArrowRotationGameObject = null;
	}

	protected static bool Logged(string line) => Engine.Lines.Contains(line);

	protected static int Ads => Engine.Lines.Count(l => l.StartsWith("ad shown"));

	/// <summary>A GameObject field of a script, by name.</summary>
	protected static GameObject Field(MonoBehaviour script, string name) => (GameObject)script.GetType().GetField(name).GetValue(script);

	protected static bool On(MonoBehaviour script, string name) => Field(script, name).activeSelf;
}
