using GoogleMobileAds;
using UnityEngine;
using Xunit;

// The engine stand-in is static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, empty assets and empty PlayerPrefs.</summary>
public abstract class EngineTest
{
	protected EngineTest()
	{
		Engine.Reset();
		VideoAdService.Reset();
	}

	protected static T Asset<T>(string path) where T : Component
	{
		GameObject prefab = new GameObject(path);
		Engine.RegisterAsset(path, prefab);
		return prefab.AddComponent<T>();
	}
}
