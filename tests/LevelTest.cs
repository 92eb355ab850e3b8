using Localization;
using UnityEngine;

/// <summary>
/// A level's scene: main camera, GameManager with its ScoreKeeper and the player, the audio
/// manager's prefab and the pool's prefabs registered under their tags.
/// </summary>
public abstract class LevelTest : EngineTest
{
	protected readonly Transform mainCamera;
	protected readonly GameManager gameManager;
	protected readonly PlayerController player;

	protected LevelTest()
	{
		GameObject cameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
		cameraObject.AddComponent<Camera>();
		mainCamera = cameraObject.transform;
		gameManager = new GameObject("GameManager").AddComponent<GameManager>();
		gameManager.scoreKeeper = gameManager.gameObject.AddComponent<ScoreKeeper>();
		player = Make<PlayerController>("Player", 0f, -5f, LocalizedStrings.PlayerTag());
		gameManager.player = player;
		PlayerController.bodyState = MarioBodyState.Small;
		RegisterAudio(new[] { "theme" }, LocalizedStrings.OpenSound(), LocalizedStrings.ShootingSound(), LocalizedStrings.ShotHitSound());
		PoolAsset<SpawnedItem>(LocalizedStrings.CoinTag());
		PoolAsset<SpawnedItem>(LocalizedStrings.StarTag());
		PoolAsset<SpawnedItem>(LocalizedStrings.FireFlowerTag());
		PoolAsset<BrickBlock>(LocalizedStrings.MushroomTag());
		PoolAsset<Fireball>(LocalizedStrings.TrapBulletTag());
	}

	private static void PoolAsset<T>(string tag) where T : Component
	{
		T prefab = Asset<T>(tag);
		prefab.tag = tag;
		prefab.gameObject.AddComponent<Collider2D>().size = new Vector2(0.46f, 0.46f);
	}

	/// <summary>An object at (x, y) with a block-sized collider and the component T.</summary>
	protected static T Make<T>(string name, float x, float y, string tag = "Untagged") where T : Component
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y);
		go.AddComponent<Collider2D>().size = new Vector2(0.46f, 0.46f);
		return go.AddComponent<T>();
	}

	/// <summary>Sends the trigger message as the physics engine would.</summary>
	protected static void Touch(Component target, Component other, string message = "OnTriggerEnter2D")
	{
		target.gameObject.SendMessage(message, other.GetComponent<Collider2D>());
	}
}
