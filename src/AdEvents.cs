public static class AdEvents
{
	public delegate void WatchResultHandler(AdNetwork adNetwork, WatchResult result);

	/// <summary>NotAvailable and NotLoaded come from VideoAdManager; the others are what the ad
	/// service reports after showing a video.</summary>
	public enum WatchResult
	{
		NotAvailable,
		NotLoaded,
		Finished,
		Failed
	}
}
