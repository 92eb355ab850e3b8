using UnityEngine;

public static class SaveDataChecker
{
	/// <summary>
	/// Saved progress exists: the current world is saved.
	/// </summary>
	public static bool IsValid()
	{
		return PlayerPrefs.HasKey(PlayerStats2.CurrentWorldKey);
	}
}
