// The start: plays the engine's part for one level. It registers the assets, builds the level in
// code, runs frames while it moves the player and sends the collisions the physics would, and
// prints what the game's scripts did. Then it loads the game-over screen and prints its labels.
using System;
using System.Linq;
using GoogleMobileAds;
using Localization;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Assets are registered first because PoolManager.Spawn loads each pooled prefab through
		// Resources.Load by its tag, and SoundPlayer plays clips by name. Both must exist before
		// any frame runs.
		Level.RegisterGameAssets();
		// A game saved in an earlier session: world 1.
		PlayerPrefs.SetInt(PlayerStats2.CurrentWorldKey, 1);

		// The world key set above is the one SaveDataChecker.IsValid tests for, so saved progress
		// counts as present. GetCurrentWorld reads 1, which GetWorldName turns into scene World1.
		Level level = new Level();
		GameManager gameManager = level.gameManager;
		PlayerController player = level.player;
		// This color also becomes the camera's background below; the print after leaving the
		// sub-map compares the background against it.
		gameManager.color = new Color(0.4f, 0.6f, 1f, 1f);
		// The standard and current bounds start equal: x runs from 0 to 50 and y from 0 to 5.
		gameManager.standarMapMinXY = gameManager.mapMinXY = new Vector2(0f, 0f);
		gameManager.standarMapMaxXY = gameManager.mapMaxXY = new Vector2(50f, 5f);
		gameManager.entryHandler = gameManager.gameObject.AddComponent<EntryHandler>();
		gameManager.waterEffect = new GameObject("WaterEffect").AddComponent<WaterEffect>();
		// The overlay starts hidden. WaterEffect.Activate and Deactivate switch it, and the prints
		// after entering and leaving the sub-map read its activeSelf.
		gameManager.waterEffect.gameObject.SetActive(false);
		Camera camera = level.mainCamera.GetComponent<Camera>();
		camera.backgroundColor = gameManager.color;
		// In each LateUpdate, CameraFollow clamps the camera to the player inside these bounds. A
		// player at x 17 puts the camera at 17, and one at x 60 would put it at 50. It reaches the
		// player through GameManager.Instance, which finds this level's GameManager.
		CameraFollow follow = camera.gameObject.AddComponent<CameraFollow>();
		follow.minXAndY = gameManager.standarMapMinXY;
		follow.maxXAndY = gameManager.standarMapMaxXY;
		player.transform.position = new Vector3(0f, 0f);

		// Bumped from (4, 0.4), the player is 0.6 below the block and 0 aside, so it passes
		// BlockBase.CheckPlayerHitFromBelow (0.6 > 0). maxBonus 2 matches the two bumps below.
		BumpableBlock block = Level.Make<BumpableBlock>("CoinBlock", 4f, 1f);
		block.type = MysteryBoxState.Coin;
		block.maxBonus = 2;

		ShooterEnemy shooter = Level.Make<ShooterEnemy>("Shooter", 20f, 0f);
		shooter.activeRangeLeft = shooter.activeRangeRight = 7f;
		shooter.shotLeftPos = new GameObject("ShotLeft").transform;
		shooter.shotLeftPos.position = new Vector3(19.5f, 0.2f);
		// ShelfMover rises and sinks by its height, 1 by default. From y -1, a rise ends at 0 and
		// a sink from there returns it to -1.
		ShelfMover shelf = new GameObject("Shelf").AddComponent<ShelfMover>();
		shelf.transform.position = new Vector3(20f, -1f);
		shooter.shelfMover = shelf;

		PipeTrigger pipe = Level.Make<PipeTrigger>("Pipe", 30f, 0f);
		pipe.entry = CameraLockState.MultilocCallToSublock;
		MapController map = new GameObject("SubMap").AddComponent<MapController>();
		map.isWaterMap = true;
		map.EntryUp = pipe;
		map.EntryDown = Level.Make<PipeTrigger>("SubMapPipe", 60f, 4f);
		map.standardCameraMinXAndY = map.cameraMinXAndY = new Vector2(55f, 0f);
		map.standardCameraMaxXAndY = map.cameraMaxXAndY = new Vector2(70f, 5f);

		BrickCollapse collapse = new GameObject("BrickCollapse").AddComponent<BrickCollapse>();
		collapse.transform.position = new Vector3(45f, 0f);
		collapse.delayTimeStep = 0.5f;
		collapse.listRigidBodyBricks = new Rigidbody2D[3];
		for (int i = 0; i < 3; i++)
		{
			collapse.listRigidBodyBricks[i] = new GameObject("Brick" + i).AddComponent<Rigidbody2D>();
		}

		Engine.RunFrame(0.02f);
		Analytics.Instance.PlayMusic(LocalizedStrings.DefaultMusicName());
		ScreenFader.FadeIn();
		Engine.Run(3.1f);
		Console.WriteLine("fade-in: " + (UnityEngine.Object.FindObjectOfType<ScreenFader>() == null ? "done, the screen is clear" : "still running"));
		PrintMusic(map);

		// Count sees only spawned coins that are still active, so a coin that its SpawnedItem
		// timer has despawned drops out of the count.
		for (int bump = 1; bump <= 2; bump++)
		{
			player.transform.position = new Vector3(4f, 0.4f);
			Level.Touch(block, player);
			Engine.Run(0.8f);
			Console.WriteLine("coin block bumped from below: " + Count<SpawnedItem>() + " coin(s) out, block used up: " + (Count<SpawnedItem>() == block.maxBonus));
		}

		// The walk ends at x 17, which is 3 short of the shooter at x 20 and inside the 7 set on
		// either side as its active range.
		Walk(player, 4f, 17f);
		Engine.Run(0.5f);
		Console.WriteLine("player at " + Format(player.transform.position) + ": the shooter woke, its shelf rose to " + Format(shelf.transform.position) + ", shots flying: " + Count<Fireball>());

		float bounce = 0f;
		// The player is put back at (20, 0.5) before each stomp because a bounce moves it. That
		// offset of (0, 0.5) over the shooter passes TriggerBase.CheckPlayerHitFromAbove, and a
		// 1.5 bounce over 0.3 s finishes within the 0.4 s run.
		for (int stomp = 1; stomp <= 5; stomp++)
		{
			player.transform.position = new Vector3(20f, 0.5f);
			Level.Touch(shooter, player);
			Engine.Run(0.4f);
			bounce = player.transform.position.y;
		}
		Console.WriteLine("shooter stomped 5 times: its collider is " + (shooter.collider2D.enabled ? "on" : "off") + ", the last stomp bounced the player up to y " + bounce.ToString("0.##"));
		Engine.Run(3.1f);
		// shooter == null uses Unity's null check, which is also true once the shooter has been
		// destroyed.
		Console.WriteLine("shooter " + (shooter == null ? "gone" : "still there") + ", shelf sank to " + Format(shelf.transform.position));

		Walk(player, 20f, 30f);
		// The pipe sits at (30, 0), so the player stands 0.5 above its centre, coming from above.
		player.transform.position = new Vector3(30f, 0.5f);
		Level.Touch(pipe, player);
		Console.WriteLine("player stands on the pipe: the pipe holds it: " + (gameManager.GetScoreKeeper().CurrentLightbound == pipe));
		map.EnterMap();
		Analytics.Instance.PlayMusic(map.music);
		Engine.Run(3.1f);
		Console.WriteLine("entered the water sub-map: player at " + Format(player.transform.position) + ", camera at " + Format(level.mainCamera.position) + ", background blue: " + camera.backgroundColor.Equals(Color.blue) + ", water effect on: " + gameManager.waterEffect.gameObject.activeSelf + ", can move: " + PlayerController.CanInteract());
		PrintMusic(map);
		map.ExitMap();
		Engine.Run(0.6f);
		Console.WriteLine("left the sub-map: player at " + Format(player.transform.position) + ", camera at " + Format(level.mainCamera.position) + ", level background: " + camera.backgroundColor.Equals(gameManager.color) + ", water effect on: " + gameManager.waterEffect.gameObject.activeSelf + ", can move: " + PlayerController.CanInteract());

		Walk(player, 30f, 40f);
		Engine.Run(2f);
		// A brick counts as fallen once its Rigidbody2D is no longer kinematic.
		Console.WriteLine("brick collapse: " + collapse.listRigidBodyBricks.Count(brick => !brick.isKinematic) + " of 3 bricks fell");

		Application.LoadLevel("GameOver");
		HudController hud = Level.GameOverScreen();
		Engine.RunFrame(0.02f);
		Console.WriteLine("game-over screen: lives " + hud.marioLife.text + ", score " + hud.score.text + ", coins " + hud.coin.text + ", world " + hud.worldInfoAbove.text + "; video ad shown: " + VideoAdService.lastShown);
	}

	/// <summary>Moves the player a little each frame, as the controls would.</summary>
	private static void Walk(PlayerController player, float fromX, float toX)
	{
		// One 0.02 s frame runs per 0.1 step, so walking from 4 to 17 takes about 131 frames, or
		// about 2.6 s of game time.
		for (float x = fromX; x <= toX; x += 0.1f)
		{
			player.transform.position = new Vector3(x, 0f);
			Engine.RunFrame(0.02f);
		}
	}

	private static int Count<T>() where T : Component
	{
		// Only objects whose names end in (Clone), as Instantiate names them, are counted. The
		// prefabs that Level.Asset registers are named by their tag, so they are left out.
		return UnityEngine.Object.FindObjectsOfType<T>().Count(item => item.gameObject.name.EndsWith("(Clone)"));
	}

	/// <summary>Which of the code's music clips the looping source plays; the names stay unprinted.</summary>
	private static void PrintMusic(MapController map)
	{
		// The loudest of the looping sources that are playing is taken. OrderBy keeps equal
		// volumes in their original order, so the last of those wins, and with none playing Last
		// throws InvalidOperationException.
		AudioSource music = Analytics.Instance.gameObject.GetComponents<AudioSource>().Where(source => source.loop && source.isPlaying).OrderBy(source => source.volume).Last();
		Console.WriteLine("music playing: " + (music.clip.name == map.music ? "the sub-map's music" : "the level's music") + " at volume " + music.volume);
	}

	private static string Format(Vector3 position)
	{
		// 0.## gives at most two decimals and drops trailing zeros, so 2.0 prints as 2 and 1.456
		// as 1.46; z is left out.
		return "(" + position.x.ToString("0.##") + ", " + position.y.ToString("0.##") + ")";
	}
}
