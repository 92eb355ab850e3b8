using GoogleMobileAds;
using Localization;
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

	/// <summary>The audio manager's prefab with music clips first, then effects.</summary>
	protected static Analytics RegisterAudio(string[] music, params string[] sfx)
	{
		Analytics prefab = Asset<Analytics>(LocalizedStrings.AudioPrefabPath());
		foreach (string name in music)
		{
			prefab.musicClips.Add(new AudioClip { name = name });
		}
		foreach (string name in sfx)
		{
			prefab.sfxClips.Add(new AudioClip { name = name });
		}
		return prefab;
	}

	protected static T Asset<T>(string path) where T : Component
	{
		GameObject prefab = new GameObject(path);
		Engine.RegisterAsset(path, prefab);
		return prefab.AddComponent<T>();
	}
}
