/*
 * Checks the video ad manager, a singleton instantiated from a resource and unavailable until
 * Init. It reports each ShowVideo outcome, with its network, to the callback. A reward request
 * shows a reward video and any other request a skippable one. Without Init or a network the result
 * is NotAvailable, and with no videos it is NotLoaded.
 */
using System.Collections.Generic;
using GoogleMobileAds;
using UnityEngine;
using Xunit;

public class VideoAdManagerTests : EngineTest
{
	private readonly List<(AdNetwork, AdEvents.WatchResult)> results = new List<(AdNetwork, AdEvents.WatchResult)>();

	public VideoAdManagerTests()
	{
		RegisterVideoAds();
	}

	private void Handle(AdNetwork network, AdEvents.WatchResult result)
	{
		// Keeps outcomes in call order for the asserts.
		results.Add((network, result));
	}

	[Fact]
	public void InitPreloadsAndShowVideoHandsOnTheOutcome()
	{
		VideoAdManager ads = VideoAdManager.Instance;
		Assert.Equal("VideoAdManager", ads.name);
		// Instance is a copy of the resource, not the loaded asset itself.
		Assert.NotSame(ads.gameObject, Resources.Load("VideoAdManager"));
		Assert.False(ads.IsVideoAvalable());
		ads.Init(true);
		Assert.True(ads.IsVideoAvalable());

		ads.ShowVideo(Handle, true);
		Assert.Equal(VideoKind.Reward, VideoAdService.lastShown);
		ads.ShowVideo(Handle, false);
		Assert.Equal(VideoKind.Skippable, VideoAdService.lastShown);
		Assert.Equal(new[] { (AdNetwork.UNITYADS, AdEvents.WatchResult.Finished), (AdNetwork.UNITYADS, AdEvents.WatchResult.Finished) }, results);
		// The skippable kind is loaded again after being shown.
		Assert.True(VideoAdService.IsLoaded(VideoKind.Skippable));
	}

	[Fact]
	public void ShowVideoBeforeInitOrWithoutNetworkIsNotAvailable()
	{
		VideoAdManager ads = VideoAdManager.Instance;
		ads.ShowVideo(Handle, true);
		Application.internetReachability = NetworkReachability.NotReachable;
		ads.Init(true);
		ads.ShowVideo(Handle, true);
		Assert.Equal(new[] { (AdNetwork.NONE, AdEvents.WatchResult.NotAvailable), (AdNetwork.NONE, AdEvents.WatchResult.NotAvailable) }, results);

		Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
		// Over a carrier network, Init(false) also lets the video play.
		ads.Init(false);
		ads.ShowVideo(Handle, true);
		Assert.Equal((AdNetwork.UNITYADS, AdEvents.WatchResult.Finished), results[2]);
	}

	[Fact]
	public void LoaderWithoutVideoReportsNotLoaded()
	{
		VideoAdService.hasVideos = false;
		VideoAdManager ads = VideoAdManager.Instance;
		ads.Init(true);
		ads.ShowVideo(Handle, false);
		Assert.Equal(new[] { (AdNetwork.UNITYADS, AdEvents.WatchResult.NotLoaded) }, results);
		// Nothing is shown when the loader has no video.
		Assert.Null(VideoAdService.lastShown);
	}
}
