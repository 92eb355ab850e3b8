// The scene and assets that the start builds serve the tests too.
global using static Level;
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

	protected static string[] PlayingSfx()
	{
		System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
		foreach (AudioSource source in Analytics.Instance.gameObject.GetComponents<AudioSource>())
		{
			if (source.isPlaying && !source.loop)
			{
				names.Add(source.clip.name);
			}
		}
		return names.ToArray();
	}
}
