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

	/// <summary>The video-ad manager's prefab with its UNITYADS loader; the network is reachable.</summary>
	protected static void RegisterVideoAds()
	{
		VideoAdManager prefab = Asset<VideoAdManager>("VideoAdManager");
		AdNetworkLoader loader = prefab.gameObject.AddComponent<AdNetworkLoader>();
		loader.adNetwork = AdNetwork.UNITYADS;
		prefab.loaderList = new[] { loader };
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
	}
}
