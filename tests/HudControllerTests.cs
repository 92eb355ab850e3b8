/*
 * Checks the game over screen. After its first frame it plays the death sound, shows the saved
 * lives, score, coins and world, and shows a skippable ad. Replay loads the saved world's scene
 * and destroys the HUD, and home loads the story map.
 */
using GoogleMobileAds;
using Localization;
using UnityEngine;
using Xunit;

public class HudControllerTests : EngineTest
{
	[Fact]
	public void GameOverScreenShowsSavedStatsAndAnAdAndLoadsTheChosenScene()
	{
		RegisterGameAssets();
		PlayerPrefs.SetInt(PlayerStats2.LivesKey, 2);
		PlayerPrefs.SetInt(PlayerStats2.CoinsKey, 17);
		PlayerPrefs.SetInt(PlayerStats2.CurrentWorldKey, 3);
		PlayerStats2.AddScore(1200);
		HudController hud = GameOverScreen();

		Engine.RunFrame(0.02f);
		Assert.Equal(new[] { LocalizedStrings.DeathSound() }, PlayingSfx());
		Assert.Equal(new[] { "2", "1200", "17", "World3" }, new[] { hud.marioLife.text, hud.score.text, hud.coin.text, hud.worldInfoAbove.text });
		Assert.Equal(VideoKind.Skippable, VideoAdService.lastShown);

		hud.OnReplayClick();
		Assert.Equal("World3", Application.loadedLevelName);
		Assert.Contains(LocalizedStrings.ButtonSound(), PlayingSfx());
		Assert.True(hud == null);

		// A new HUD is needed because replay destroyed the first one.
		hud = new GameObject("GameOver").AddComponent<HudController>();
		hud.OnHomeClick();
		Assert.Equal(LocalizedStrings.StoryMapScene(), Application.loadedLevelName);
	}
}
