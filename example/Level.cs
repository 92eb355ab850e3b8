// The engine's part that the start (Program.cs) and the tests share: the assets the game's code
// loads, and a level's scene built in code, as a scene file would hold it.
using Localization;
using UnityEngine;

public class Level
{
	public readonly Transform mainCamera;
	public readonly GameManager gameManager;
	public readonly PlayerController player;

	/// <summary>The main camera, GameManager with its ScoreKeeper, and the player.</summary>
	public Level()
	{
		GameObject cameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
		cameraObject.AddComponent<Camera>();
		mainCamera = cameraObject.transform;
		gameManager = new GameObject("GameManager").AddComponent<GameManager>();
		gameManager.scoreKeeper = gameManager.gameObject.AddComponent<ScoreKeeper>();
		player = Make<PlayerController>("Player", 0f, -5f, LocalizedStrings.PlayerTag());
		gameManager.player = player;
	}

	/// <summary>Every asset the game's code loads: the audio manager with a blank clip under each
	/// name the code plays (music first), the video-ad manager, the pool's prefabs under the tags
	/// the code spawns and the fader's black texture.</summary>
	public static void RegisterGameAssets()
	{
		RegisterAudio(new[] { LocalizedStrings.DefaultMusicName(), LocalizedStrings.WaterMusicName() }, LocalizedStrings.OpenSound(), LocalizedStrings.ShootingSound(), LocalizedStrings.ShotHitSound(), LocalizedStrings.DeathSound(), LocalizedStrings.ButtonSound());
		RegisterVideoAds();
		PoolAsset<SpawnedItem>(LocalizedStrings.CoinTag());
		PoolAsset<SpawnedItem>(LocalizedStrings.StarTag());
		PoolAsset<SpawnedItem>(LocalizedStrings.FireFlowerTag());
		PoolAsset<BrickBlock>(LocalizedStrings.MushroomTag());
		PoolAsset<Fireball>(LocalizedStrings.TrapBulletTag());
		Engine.RegisterAsset(LocalizedStrings.BlackScreenTexturePath(), new Texture2D(1, 1));
	}

	/// <summary>The game-over screen: its controller and its four labels.</summary>
	public static HudController GameOverScreen()
	{
		GameObject screen = new GameObject("GameOver");
		HudController hud = screen.AddComponent<HudController>();
		hud.marioLife = screen.AddComponent<tk2dTextMesh>();
		hud.score = screen.AddComponent<tk2dTextMesh>();
		hud.coin = screen.AddComponent<tk2dTextMesh>();
		hud.worldInfoAbove = screen.AddComponent<tk2dTextMesh>();
		return hud;
	}

	/// <summary>The audio manager's prefab with music clips first, then effects.</summary>
	public static Analytics RegisterAudio(string[] music, params string[] sfx)
	{
		Analytics prefab = Asset<Analytics>(LocalizedStrings.AudioPrefabPath());
		foreach (string name in music)
		{
			prefab.musicClips.Add(new AudioClip { name = name });
		}
		foreach (string name in sfx)
		{
			prefab.sfxClips.Add(new AudioClip { name = name });
		}
		return prefab;
	}

	/// <summary>The video-ad manager's prefab with its UNITYADS loader; the network is reachable.</summary>
	public static void RegisterVideoAds()
	{
		VideoAdManager prefab = Asset<VideoAdManager>("VideoAdManager");
		AdNetworkLoader loader = prefab.gameObject.AddComponent<AdNetworkLoader>();
		loader.adNetwork = AdNetwork.UNITYADS;
		prefab.loaderList = new[] { loader };
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
	}

	public static T Asset<T>(string path) where T : Component
	{
		GameObject prefab = new GameObject(path);
		Engine.RegisterAsset(path, prefab);
		return prefab.AddComponent<T>();
	}

	private static void PoolAsset<T>(string tag) where T : Component
	{
		T prefab = Asset<T>(tag);
		prefab.tag = tag;
		prefab.gameObject.AddComponent<Collider2D>().size = new Vector2(0.46f, 0.46f);
	}

	/// <summary>An object at (x, y) with a block-sized collider and the component T.</summary>
	public static T Make<T>(string name, float x, float y, string tag = "Untagged") where T : Component
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y);
		go.AddComponent<Collider2D>().size = new Vector2(0.46f, 0.46f);
		return go.AddComponent<T>();
	}

	/// <summary>Sends the trigger message as the physics engine would.</summary>
	public static void Touch(Component target, Component other, string message = "OnTriggerEnter2D")
	{
		target.gameObject.SendMessage(message, other.GetComponent<Collider2D>());
	}
}
