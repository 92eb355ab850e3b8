using UnityEngine;

/// <summary>
/// The player's saved progress, in PlayerPrefs.
/// </summary>
public static class PlayerStats2
{
	internal const string ScoreKey = "Score";
	internal const string LivesKey = "Lives";
	internal const string CoinsKey = "Coins";
	internal const string CurrentWorldKey = "CurrentWorld";

	public static void AddScore(int score)
	{
		PlayerPrefs.SetInt(ScoreKey, GetScore() + score);
	}

	public static int GetScore()
	{
		return PlayerPrefs.GetInt(ScoreKey, 0);
	}

	public static int GetLives()
	{
		return PlayerPrefs.GetInt(LivesKey, 3);
	}

	public static int GetCoins()
	{
		return PlayerPrefs.GetInt(CoinsKey, 0);
	}

	public static int GetCurrentWorld()
	{
		return PlayerPrefs.GetInt(CurrentWorldKey, 1);
	}

	/// <summary>
	/// The name of the given world's level scene.
	/// </summary>
	public static string GetWorldName(int world)
	{
		return "World" + world;
	}
}
