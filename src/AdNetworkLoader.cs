/*
 * Wraps the video-ad service for one ad network. ActiveLoader marks the loader active and asks the
 * service to load both a reward and a skippable video. The availability checks ask the service
 * about each kind. Either Show method plays its kind and passes the outcome, tagged with this
 * loader's network, to the caller's handler.
 */
using GoogleMobileAds;
using UnityEngine;

/// <summary>
/// Loads and shows the videos of one ad network through its video-ad service.
/// </summary>
public class AdNetworkLoader : MonoBehaviour
{
	public AdNetwork adNetwork;
	private bool isLoaderActived;

	public bool IsLoaderActived
	{
		get
		{
			return isLoaderActived;
		}
	}

	public bool ItMe(AdNetwork network)
	{
		return adNetwork == network;
	}

	public void ActiveLoader()
	{
		isLoaderActived = true;
		VideoAdService.Load(VideoKind.Reward);
		VideoAdService.Load(VideoKind.Skippable);
	}

	public bool IsVideoLoaded()
	{
		return IsRewardVideoAvailable() || IsSkipableVideoAvailable();
	}

	public bool IsRewardVideoAvailable()
	{
		return VideoAdService.IsLoaded(VideoKind.Reward);
	}

	public bool IsSkipableVideoAvailable()
	{
		return VideoAdService.IsLoaded(VideoKind.Skippable);
	}

	public void ShowRewardVideo(AdEvents.WatchResultHandler handler)
	{
		Show(VideoKind.Reward, handler);
	}

	public void ShowVideo(AdEvents.WatchResultHandler handler)
	{
		Show(VideoKind.Skippable, handler);
	}

	private void Show(VideoKind kind, AdEvents.WatchResultHandler handler)
	{
		VideoAdService.Show(kind, delegate(ShowResult result)
		{
			if (handler != null)
			{
				// Only ShowResult.Finished maps to Finished; any other result maps to Failed. With
				// a null handler, the result is dropped.
				handler(adNetwork, result == ShowResult.Finished ? AdEvents.WatchResult.Finished : AdEvents.WatchResult.Failed);
			}
		});
	}
}
