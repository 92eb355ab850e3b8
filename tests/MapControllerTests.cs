/*
 * Checks entering and leaving a sub map. Entering takes control away, swaps the camera bounds and
 * background, shows the water effect on a water map and moves the player to the down pipe. Leaving
 * restores the level's settings and moves the player to the up pipe. The screen's dpi picks
 * between two sets of bounds, and the game mode and saved progress decide whether control comes
 * back.
 */
using Localization;
using UnityEngine;
using Xunit;

public class MapControllerTests : LevelTest
{
	private readonly CameraFollow follow;
	private readonly WaterEffect water;
	private readonly MapController map;
	private readonly Color levelColor = new Color(0.4f, 0.6f, 1f, 1f);

	public MapControllerTests()
	{
		follow = mainCamera.gameObject.AddComponent<CameraFollow>();
		gameManager.entryHandler = gameManager.gameObject.AddComponent<EntryHandler>();
		water = new GameObject("Water").AddComponent<WaterEffect>();
		water.gameObject.SetActive(false);
		gameManager.waterEffect = water;
		gameManager.color = levelColor;
		// Sets the level's bounds for a large screen, then for a small one. The map below carries
		// the same pair.
		gameManager.standarMapMinXY = new Vector2(0f, 0f);
		gameManager.standarMapMaxXY = new Vector2(20f, 6f);
		gameManager.mapMinXY = new Vector2(0f, 1f);
		gameManager.mapMaxXY = new Vector2(10f, 4f);
		gameManager.maxableY = 5f;
		map = new GameObject("SubMap").AddComponent<MapController>();
		map.standardCameraMinXAndY = new Vector2(40f, 0f);
		map.standardCameraMaxXAndY = new Vector2(60f, 8f);
		map.cameraMinXAndY = new Vector2(42f, 1f);
		map.cameraMaxXAndY = new Vector2(55f, 5f);
		map.EntryDown = Make<PipeTrigger>("EntryDown", 50f, 2f);
		map.EntryUp = Make<PipeTrigger>("EntryUp", 5f, -1f);
	}

	private void StartMap(bool isWaterMap, float dpi)
	{
		map.isWaterMap = isWaterMap;
		// 1280 pixels at 96 dpi is about 13.3 inches wide, and at 300 dpi about 4.3 inches. The
		// tests expect the standard bounds for the first and the smaller bounds for the second.
		Screen.width = 1280;
		Screen.height = 720;
		Screen.dpi = dpi;
		// Runs one frame so the map starts with these settings in place.
		Engine.RunFrame(0.02f);
	}

	[Fact]
	public void EnteringAndLeavingAWaterMapMovesPlayerCameraAndBackground()
	{
		StartMap(true, 96f);
		Assert.Equal(LocalizedStrings.WaterMusicName(), map.music);
		mainCamera.position = new Vector3(0f, 10f, -10f);

		map.EnterMap();
		Assert.False(PlayerController.CanInteract());
		Assert.Equal(new Vector2(40f, 0f), follow.minXAndY);
		Assert.Equal(new Vector2(60f, 8f), follow.maxXAndY);
		// From (0, 10) the camera is moved to (40, 3.5), inside the new bounds.
		Assert.Equal(new Vector3(40f, 3.5f, -10f), mainCamera.position);
		Assert.Equal(Color.blue, mainCamera.GetComponent<Camera>().backgroundColor);
		Assert.True(water.gameObject.activeSelf);
		Engine.Run(1f);
		// After a second the player stands 0.46 below the down pipe, and the camera has followed
		// to it.
		Assert.Equal(new Vector3(50f, 2f - 0.46f), player.transform.position);
		Assert.Equal(new Vector3(50f, 2f - 0.46f, -10f), mainCamera.position);

		map.ExitMap();
		Assert.False(PlayerController.CanInteract());
		Assert.Equal(levelColor, mainCamera.GetComponent<Camera>().backgroundColor);
		Assert.Equal(new Vector2(0f, 0f), follow.minXAndY);
		Assert.Equal(new Vector2(20f, 6f), follow.maxXAndY);
		// Leaving restores the level color and the standard bounds, and puts the camera at (20,
		// 1.54).
		Assert.Equal(new Vector3(20f, 1.54f, -10f), mainCamera.position);
		Assert.False(water.gameObject.activeSelf);
		Engine.Run(1f);
		// A second later the player stands 0.46 above the up pipe.
		Assert.Equal(new Vector3(5f, -1f + 0.46f), player.transform.position);
		Assert.Equal(new Vector3(5f, 0f, -10f), mainCamera.position);

		// On entry, a camera already inside the map's bounds at (58, 0) is left where it is.
		mainCamera.position = new Vector3(58f, 0f, -10f);
		map.EnterMap();
		Assert.Equal(new Vector3(58f, 0f, -10f), mainCamera.position);
	}

	[Fact]
	public void SmallScreenDryMapUsesTheSmallBoundsAndABlackBackground()
	{
		StartMap(false, 300f);
		Assert.Equal(LocalizedStrings.DefaultMusicName(), map.music);

		map.EnterMap();
		Assert.Equal(new Vector2(42f, 1f), follow.minXAndY);
		Assert.Equal(new Vector2(55f, 5f), follow.maxXAndY);
		Assert.Equal(Color.black, mainCamera.GetComponent<Camera>().backgroundColor);
		Assert.False(water.gameObject.activeSelf);

		map.ExitMap();
		Assert.Equal(new Vector2(0f, 1f), follow.minXAndY);
		Assert.Equal(new Vector2(10f, 4f), follow.maxXAndY);
	}

	[Fact]
	public void ControlReturnsOnExitOnlyWithSavedProgressOrInRandomMode()
	{
		StartMap(false, 96f);
		map.EnterMap();
		map.ExitMap();
		// In Normal mode with no saved world, leaving keeps control from the player.
		Assert.False(PlayerController.CanInteract());

		gameManager.gameMode = GameMode.Random;
		map.EnterMap();
		Assert.False(PlayerController.CanInteract());
		map.ExitMap();
		Assert.True(PlayerController.CanInteract());

		gameManager.gameMode = GameMode.Normal;
		// A saved current world also brings control back in Normal mode.
		PlayerPrefs.SetInt(PlayerStats2.CurrentWorldKey, 2);
		map.EnterMap();
		map.ExitMap();
		Assert.True(PlayerController.CanInteract());
	}
}
