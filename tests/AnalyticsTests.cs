/*
 * Drives the audio of Analytics.Instance through the stub engine and checks which of its
 * AudioSources play, and how loud. The constructor registers the clips every test uses. Each test
 * then calls PlaySfx, PlayMusic, StopMusic or the static toggles and runs frames with Engine.Run
 * so fades can advance. The two helpers read back state by filtering the AudioSource components on
 * the instance's GameObject. Stub sources have no length and stay playing until stopped, so a clip
 * counts as playing until the code under test stops it. Toggle state is checked both through
 * Analytics and through PlayerPrefs.
 */
using System.Linq;
using Localization;
using UnityEngine;
using Xunit;

public class AnalyticsTests : EngineTest
{
	public AnalyticsTests()
	{
		// The three names in the array are the ones later played with PlayMusic, and the rest are
		// the ones played with PlaySfx.
		RegisterAudio(new[] { "theme", "water", "boss" }, "jump", "hit_01", "hit_02", "coin");
	}

	/// <summary>
	/// This returns every playing source of that clip, so a length of two means the same clip plays
	/// on two sources at once.
	/// </summary>
	private static AudioSource[] Playing(string clipName)
	{
		return Analytics.Instance.gameObject.GetComponents<AudioSource>().Where(s => s.isPlaying && s.clip.name == clipName).ToArray();
	}

	private static string[] PlayingNames()
	{
		return Analytics.Instance.gameObject.GetComponents<AudioSource>().Where(s => s.isPlaying).Select(s => s.clip.name).ToArray();
	}

	[Fact]
	public void InstanceLoadsNamedPrefabKeptAcrossLevelLoad()
	{
		Analytics audio = Analytics.Instance;
		string path = LocalizedStrings.AudioPrefabPath();
		// This takes the last non-empty segment, so a path "a/b/" splits into "a", "b" and "" and
		// gives "b".
		string last = path.Split('/').Last(s => s.Length > 0);
		Assert.Equal(LocalizedStrings.PrefabNamePrefix() + last + LocalizedStrings.PrefabNameSuffix(), audio.name);
		Assert.Same(audio, Analytics.Instance);
		// LoadLevel destroys every object not kept by DontDestroyOnLoad, so getting the same
		// instance back shows it was kept.
		Application.LoadLevel("next");
		Assert.Same(audio, Analytics.Instance);
	}

	[Fact]
	public void TogglesFlipPersistAndAreReadBack()
	{
		Analytics.ToggleSfx();
		Analytics.ToggleMusic();
		Analytics.TogglePause();
		Assert.True(Analytics.IsSfxMuted);
		Assert.True(Analytics.IsMusicMuted);
		Assert.True(AudioListener.pause);
		// The default of 0 means a result of 1 can only come from a stored value.
		Assert.Equal(1, PlayerPrefs.GetInt(LocalizedStrings.SfxMutedKey(), 0));

		// The muted flags still read true after the instance is destroyed, and the new instance
		// plays nothing while muted.
		Analytics.Instance.DestroyInstance();
		Assert.True(Analytics.IsSfxMuted);
		Assert.True(Analytics.IsMusicMuted);
		Analytics.Instance.PlaySfx("jump");
		Analytics.Instance.PlayMusic("water");
		Assert.Empty(PlayingNames());

		Analytics.ToggleMusic();
		Analytics.TogglePause();
		Assert.False(Analytics.IsMusicMuted);
		Assert.False(AudioListener.pause);
		// The default of 1 means a result of 0 shows the unpause was stored.
		Assert.Equal(0, PlayerPrefs.GetInt(LocalizedStrings.PausedKey(), 1));
		// After music is unmuted, "theme" is what plays, not the "water" that was requested while
		// muted.
		Assert.Single(Playing("theme"));
	}

	[Fact]
	public void PlaySfxByNameOrByPartOfAName()
	{
		Analytics.Instance.PlaySfx("jump");
		Assert.Single(Playing("jump"));
		Analytics.Instance.PlaySfx("hit");
		// No clip is named "hit", so the test expects some other clip whose name contains it, such
		// as hit_01 or hit_02, to play.
		Assert.Contains("hit", PlayingNames().Single(n => n != "jump"));
	}

	[Fact]
	public void PlayRandomSfxPlaysAClipOfTheGroup()
	{
		Analytics.Instance.RegisterSfxGroup("hits", new[] { "hit_01", "hit_02" });
		Analytics.Instance.PlayRandomSfx("hits");
		Assert.Contains(PlayingNames().Single(), new[] { "hit_01", "hit_02" });
	}

	[Fact]
	public void StrategiesTreatAPlayingClipAsTheirCommentSays()
	{
		Analytics audio = Analytics.Instance;
		audio.PlaySfx("jump", 1f, SoundPlayStrategy.Always);
		audio.PlaySfx("jump", 1f, SoundPlayStrategy.Always);
		Assert.Equal(2, Playing("jump").Length);

		audio.PlaySfx("coin", 1f, SoundPlayStrategy.IfNotPlaying);
		audio.PlaySfx("coin", 1f, SoundPlayStrategy.IfNotPlaying);
		Assert.Single(Playing("coin"));

		audio.PlaySfx("hit_01", 1f, SoundPlayStrategy.Restart, new[] { "coin" });
		Assert.Single(Playing("hit_01"));
		Assert.Empty(Playing("coin"));

		audio.PlaySfx("coin", 1f, SoundPlayStrategy.Always);
		audio.PlaySfx("hit_01", 1f, SoundPlayStrategy.Exclusive, new[] { "coin" });
		Assert.Single(Playing("hit_01"));
		Assert.Empty(Playing("coin"));

		// The two "jump" sources started at the top are still playing here, because stub sources
		// never end, so this shows Exclusive stops the listed clips.
		audio.PlaySfx("coin", 1f, SoundPlayStrategy.Exclusive, new[] { "jump" });
		audio.PlaySfx("coin", 1f, SoundPlayStrategy.Exclusive, new[] { "jump" });
		Assert.Empty(Playing("jump"));
	}

	[Fact]
	public void PlayMusicFadesInAndCrossFades()
	{
		Analytics audio = Analytics.Instance;
		audio.PlayMusic("theme");
		AudioSource theme = Playing("theme").Single();
		// Run performs round(seconds / 0.02) frames, so the extra 0.1 s used below adds five
		// frames of margin past the fade.
		Engine.Run(audio.fadeTime / 2);
		Assert.InRange(theme.volume, 0.01f, 0.99f);
		Engine.Run(audio.fadeTime / 2 + 0.1f);
		Assert.Equal(audio.musicVolume, theme.volume, 3);

		audio.PlayMusic("water");
		AudioSource water = Playing("water").Single();
		Assert.NotSame(theme, water);
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.False(theme.isPlaying);
		Assert.Equal(audio.musicVolume, water.volume, 3);

		// Asking for the track that is already playing adds no second source.
		audio.PlayMusic("water");
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.Equal(new[] { "water" }, PlayingNames());
	}

	[Fact]
	public void RequestDuringAFadeResumesOrCrossFades()
	{
		Analytics audio = Analytics.Instance;
		audio.PlayMusic("boss");
		// Boss is only a third of the way through its fade-in when theme is requested, and it must
		// still end fully stopped.
		Engine.Run(audio.fadeTime / 3);
		AudioSource boss = Playing("boss").Single();
		audio.PlayMusic("theme");
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.False(boss.isPlaying);
		Assert.Equal(new[] { "theme" }, PlayingNames());
		Assert.Equal(audio.musicVolume, Playing("theme").Single().volume, 3);

		audio.PlayMusic("water");
		Engine.Run(audio.fadeTime / 2);

		// Going back to theme while it fades out ends with theme alone at full musicVolume.
		audio.PlayMusic("theme");
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.Equal(new[] { "theme" }, PlayingNames());
		Assert.Equal(audio.musicVolume, Playing("theme").Single().volume, 3);

		audio.PlayMusic("water");
		Engine.Run(audio.fadeTime / 2);
		audio.PlayMusic("boss");
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.Equal(new[] { "boss" }, PlayingNames());
	}

	[Fact]
	public void StopMusicFadesOutAndStops()
	{
		Analytics audio = Analytics.Instance;
		audio.PlayMusic("theme");
		Engine.Run(audio.fadeTime + 0.1f);
		audio.StopMusic();
		Engine.Run(audio.fadeTime / 2);
		Assert.Single(Playing("theme"));
		Engine.Run(audio.fadeTime / 2 + 0.1f);
		Assert.Empty(PlayingNames());

		audio.PlayMusic("theme");
		Engine.Run(audio.fadeTime + 0.1f);
		// Music is muted and unmuted again halfway through the fade, and theme must still end at
		// full musicVolume.
		Analytics.ToggleMusic();
		Engine.Run(audio.fadeTime / 2);
		Analytics.ToggleMusic();
		Engine.Run(audio.fadeTime + 0.1f);
		Assert.Equal(audio.musicVolume, Playing("theme").Single().volume, 3);
	}
}
