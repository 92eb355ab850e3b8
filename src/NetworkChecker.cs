/*
 * Counts the network as available on any reachability except NotReachable.
 */
using UnityEngine;

public static class NetworkChecker
{
	public static bool IsNetworkAvailable
	{
		get
		{
			return Application.internetReachability != NetworkReachability.NotReachable;
		}
	}
}
