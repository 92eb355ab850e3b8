// Stand-in for the video-ad SDK (namespace GoogleMobileAds) that AdNetworkLoader calls. There is no
// ad network: Load makes a video of that kind ready, Show plays it and reports it watched.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds
{
	public enum VideoKind
	{
		Skippable,
		Reward
	}

	public enum ShowResult
	{
		Finished,
		Failed
	}

	public static class VideoAdService
	{
		private static readonly HashSet<VideoKind> ready = new HashSet<VideoKind>();

		/// <summary>Host-only: false makes the service have no video to load.</summary>
		public static bool hasVideos = true;

		/// <summary>Host-only: the kind of the last video shown.</summary>
		public static VideoKind? lastShown;

		public static void Load(VideoKind kind)
		{
			if (hasVideos)
			{
				ready.Add(kind);
			}
		}

		public static bool IsLoaded(VideoKind kind)
		{
			return ready.Contains(kind);
		}

		/// <summary>Plays a loaded video, which is used up, and reports Finished; Failed when none is loaded.</summary>
		public static void Show(VideoKind kind, Action<ShowResult> onResult)
		{
			lastShown = kind;
			onResult(ready.Remove(kind) ? ShowResult.Finished : ShowResult.Failed);
		}

		/// <summary>Host-only: no video loaded, videos available.</summary>
		public static void Reset()
		{
			ready.Clear();
			hasVideos = true;
			lastShown = null;
		}
	}
}
