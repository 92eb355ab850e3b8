using UnityEngine;

public class GameManager : MonoBehaviour
{
	public ScoreKeeper scoreKeeper;
	public PlayerController player;
	private int mushroomCount;
	private static GameManager instance;

	public static GameManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType<GameManager>();
			}
			return instance;
		}
	}

	/// <summary>
	/// How many mushrooms the level's blocks have released.
	/// </summary>
	public int MushroomCount
	{
		get
		{
			return mushroomCount;
		}
	}

	public ScoreKeeper GetScoreKeeper()
	{
		return scoreKeeper;
	}

	public PlayerController GetPlayer()
	{
		return player;
	}

	public void IncreaseScore(int score)
	{
		PlayerStats2.AddScore(score);
	}

	public void AddMushroom(int count)
	{
		mushroomCount += count;
	}
}
