/// <summary>
/// Spreads out the release of pooled effects: the more are live, the longer each waits.
/// </summary>
public static class ReleaseDelay
{
	private const float Step = 0.5f;
	private static int liveCount;

	public static float Get()
	{
		liveCount++;
		return Step * liveCount;
	}

	public static void Release()
	{
		liveCount--;
	}
}
