using UnityEngine;

/// <summary>
/// The player's saved progress, in PlayerPrefs.
/// </summary>
public static class PlayerStats2
{
	private const string ScoreKey = "Score";

	public static void AddScore(int score)
	{
		PlayerPrefs.SetInt(ScoreKey, GetScore() + score);
	}

	public static int GetScore()
	{
		return PlayerPrefs.GetInt(ScoreKey, 0);
	}
}
