using UnityEngine;

/// <summary>
/// A level's scene (main camera, GameManager with its ScoreKeeper and the player) with the
/// game's assets registered.
/// </summary>
public abstract class LevelTest : EngineTest
{
	protected readonly Transform mainCamera;
	protected readonly GameManager gameManager;
	protected readonly PlayerController player;

	protected LevelTest()
	{
		Level level = new Level();
		mainCamera = level.mainCamera;
		gameManager = level.gameManager;
		player = level.player;
		PlayerController.bodyState = MarioBodyState.Small;
		RegisterGameAssets();
	}
}
