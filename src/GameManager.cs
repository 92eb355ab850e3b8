using UnityEngine;

public class GameManager : MonoBehaviour
{
	public ScoreKeeper scoreKeeper;
	public PlayerController player;
	public EntryHandler entryHandler;
	public WaterEffect waterEffect;
	public Color color;
	public Vector2 standarMapMinXY;
	public Vector2 standarMapMaxXY;
	public Vector2 mapMinXY;
	public Vector2 mapMaxXY;
	public float maxableY = 3.5f;
	public GameMode gameMode;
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

	public EntryHandler GetEntryHandler()
	{
		return entryHandler;
	}

	public WaterEffect GetWaterEffect()
	{
		return waterEffect;
	}

	/// <summary>
	/// Readies the video ads, preloading one, and shows a video.
	/// </summary>
	public static void PopAd()
	{
		VideoAdManager.Instance.Init(true);
		VideoAdManager.Instance.ShowVideo(null, false);
	}

	/// <summary>
	/// Loads the level scene of the current world again.
	/// </summary>
	public static void ContinueFightBoss()
	{
		Application.LoadLevel(PlayerStats2.GetWorldName(PlayerStats2.GetCurrentWorld()));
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
