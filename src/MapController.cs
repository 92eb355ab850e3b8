/*
 * Switches the camera bounds, background colour, player entry point and water effect when the
 * player enters or leaves a sub-map. Start captures the usual bounds, the background colour and
 * the screen size, and it overwrites the music name. EnterMap applies this map's bounds, and
 * ExitMap restores the captured ones. Start must therefore run before either of them.
 */
using System;
using UnityEngine;

public class MapController : MonoBehaviour
{
	public Vector2 standardCameraMinXAndY;

	public Vector2 standardCameraMaxXAndY;

	public Vector2 cameraMinXAndY;

	public Vector2 cameraMaxXAndY;

	private Vector2 defaultMinXAndY;

	private Vector2 defaultMaxXAndY;

	private bool largeScreen = true;

	private CameraFollow cameraFollow;

	public PipeTrigger EntryDown;

	public PipeTrigger EntryUp;

	public float maxableY = 3.5f;

	public string music;

	public bool isWaterMap;

	private Color defaultBackgroundColor;

	private void Start()
	{
		cameraFollow = UnityEngine.Object.FindObjectOfType<CameraFollow>();
		// The current background colour is stored so that ExitMap can restore it after this map
		// changes it.
		defaultBackgroundColor = GameManager.Instance.color;
		if (isWaterMap)
		{
			music = Localization.LocalizedStrings.WaterMusicName();
		}
		else
		{
			music = Localization.LocalizedStrings.DefaultMusicName();
		}
		// The screen-size flag decides between the two bound pairs, both in the defaults taken
		// here and in the bounds EnterMap applies.
		largeScreen = DisplaySettings.Instance.largeScreenSize;
		if (largeScreen)
		{
			defaultMinXAndY = GameManager.Instance.standarMapMinXY;
			defaultMaxXAndY = GameManager.Instance.standarMapMaxXY;
		}
		else
		{
			defaultMinXAndY = GameManager.Instance.mapMinXY;
			defaultMaxXAndY = GameManager.Instance.mapMaxXY;
		}
	}

	public void EnterMap()
	{
		// Control is taken away while the player is moved to EntryDown.
		GameManager.Instance.GetPlayer().SetControllable(false);
		if (largeScreen)
		{
			cameraFollow.maxXAndY = standardCameraMaxXAndY;
			cameraFollow.minXAndY = standardCameraMinXAndY;
		}
		else
		{
			cameraFollow.maxXAndY = cameraMaxXAndY;
			cameraFollow.minXAndY = cameraMinXAndY;
		}
		cameraFollow.UpdateBounds(cameraFollow.maxXAndY, maxableY);
		if (isWaterMap)
		{
			cameraFollow.GetComponent<Camera>().backgroundColor = Color.blue;
		}
		else
		{
			cameraFollow.GetComponent<Camera>().backgroundColor = Color.black;
		}
		GameManager.Instance.GetEntryHandler().MoveToEntry(EntryDown, false);
		if (isWaterMap)
		{
			GameManager.Instance.GetWaterEffect().Activate();
		}
	}

	public void ExitMap()
	{
		// Control is returned when SaveDataChecker.IsValid passes, and separately in Random mode.
		// If neither holds, the player stays without control.
		if (SaveDataChecker.IsValid())
		{
			GameManager.Instance.GetPlayer().SetControllable(true);
		}
		cameraFollow.GetComponent<Camera>().backgroundColor = defaultBackgroundColor;
		cameraFollow.maxXAndY = defaultMaxXAndY;
		cameraFollow.minXAndY = defaultMinXAndY;
		cameraFollow.UpdateBounds(defaultMaxXAndY, GameManager.Instance.maxableY);
		if (GameManager.Instance.gameMode == GameMode.Random)
		{
			GameManager.Instance.GetPlayer().SetControllable(true);
		}
		// Leaving places the player at EntryUp, the counterpart of the EntryDown used on entry.
		GameManager.Instance.GetEntryHandler().MoveToEntry(EntryUp, true);
		if (isWaterMap)
		{
			GameManager.Instance.GetWaterEffect().Deactivate();
		}
	}
}
