/// <summary>
/// The ad networks that a loader can be set to and that ItMe matches.
/// </summary>
public enum AdNetwork
{
	NONE,
	UNITYADS
}
