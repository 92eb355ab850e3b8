/*
 * Despite its name, this class drives game audio. Music plays on two looping sources and is
 * cross-faded with HOTween. The tweens are held in fadeInTween and fadeOutTween and are killed
 * before new ones start. Sound effects play on a pool of sources, one per effect clip, under a
 * chosen play strategy. The music-muted, effects-muted and paused flags are read from PlayerPrefs
 * in Awake and written back on each toggle. The static accessors reach a single instance, which is
 * found in the scene or loaded from a prefab.
 */
using System;
using System.Collections.Generic;
using Holoville.HOTween;
using UnityEngine;

public class Analytics : MonoBehaviour
{
	public List<AudioClip> sfxClips = new List<AudioClip>();
	public List<AudioClip> musicClips = new List<AudioClip>();
	public float musicVolume = 1f;
	public float fadeTime = 3f;
	public float sfxVolume = 1f;
	private bool musicMuted;
	private bool paused;
	private bool sfxMuted;
	private AudioClip defaultClip;
	private Tweener fadeOutTween;
	private Tweener fadeInTween;
	private List<AudioSource> sfxSources = new List<AudioSource>();
	private AudioSource musicSourceA;
	private AudioSource musicSourceB;
	private AudioSource currentMusicSource;
	private static Analytics instance;
	private Dictionary<string, string[]> sfxGroups = new Dictionary<string, string[]>();

	public static Analytics Instance
	{
		get
		{
			// Each access searches the scene again, and the static toggles read Instance several
			// times per call. A prefab is loaded only when no instance exists.
			instance = UnityEngine.Object.FindObjectOfType<Analytics>();
			if (instance == null)
			{
				LoadPrefab(ref instance, Localization.LocalizedStrings.AudioPrefabPath(), setActive: true, dontDetroyOnLoad: true);
			}
			return instance;
		}
	}

	public static void LoadPrefab<T>(ref T component, string path, bool setActive, bool dontDetroyOnLoad) where T : MonoBehaviour
	{
		GameObject obj = (GameObject)UnityEngine.Object.Instantiate((GameObject)Resources.Load(path));
		// Only the last path segment names the object, so "Audio/Manager" gives "Manager" between
		// the prefix and the suffix. Empty segments from doubled or trailing slashes are dropped.
		string[] array = path.Split(new char[1] { '/' }, StringSplitOptions.RemoveEmptyEntries);
		obj.name = Localization.LocalizedStrings.PrefabNamePrefix() + array[array.Length - 1] + Localization.LocalizedStrings.PrefabNameSuffix();
		if (dontDetroyOnLoad)
		{
			UnityEngine.Object.DontDestroyOnLoad(obj);
		}
		component = obj.GetComponent<T>();
		component.gameObject.SetActive(setActive);
	}

	private void Awake()
	{
		// Settings load first so that the mute and pause flags are in place before any playback
		// request.
		LoadSettings();
		musicSourceA = gameObject.AddComponent<AudioSource>();
		musicSourceB = gameObject.AddComponent<AudioSource>();
		musicSourceA.volume = (musicSourceB.volume = musicVolume);
		musicSourceA.loop = (musicSourceB.loop = true);
		currentMusicSource = musicSourceA;
		// musicClips needs at least one entry. The first one becomes defaultClip, which FindClip
		// returns on every miss.
		currentMusicSource.clip = (defaultClip = musicClips[0]);
		// One effect source is created per effect clip, so that many effects can sound at once.
		for (int i = 0; i < sfxClips.Count; i++)
		{
			sfxSources.Add(gameObject.AddComponent<AudioSource>());
		}
		// Zero-length tweens here make sure both tween fields are non-null before PlayMusic and
		// CrossFadeMusic call IsTweening or Kill on them.
		fadeInTween = HOTween.To(musicSourceA, 0f, new TweenParms().Prop(Localization.LocalizedStrings.VolumeProperty(), musicVolume));
		fadeOutTween = HOTween.To(musicSourceB, 0f, new TweenParms().Prop(Localization.LocalizedStrings.VolumeProperty(), musicVolume));
	}

	private void OnDestroy()
	{
		if (fadeOutTween != null)
		{
			fadeOutTween.Kill();
		}
		if (fadeInTween != null)
		{
			fadeInTween.Kill();
		}
		fadeOutTween = null;
		fadeInTween = null;
	}

	public void DestroyInstance()
	{
		// Uses the static field rather than this object, so it destroys whichever instance was
		// last resolved.
		UnityEngine.Object.DestroyImmediate(instance.gameObject);
		instance = null;
	}

	public static void ToggleSfx()
	{
		Instance.sfxMuted = !Instance.sfxMuted;
		Instance.OnSfxMutedChanged(Instance.sfxMuted);
	}

	public static void ToggleMusic()
	{
		// The flag flips before playback is touched, because PlayMusic returns at once while music
		// is muted. Unmuting replays the clip that the current source still holds.
		Instance.musicMuted = !Instance.musicMuted;
		Instance.OnMusicMutedChanged(Instance.musicMuted);
		if (Instance.musicMuted)
		{
			Instance.StopMusic();
		}
		else
		{
			Instance.PlayMusic(Instance.currentMusicSource.clip.name);
		}
	}

	public static void TogglePause()
	{
		Instance.paused = !Instance.paused;
		Instance.OnPausedChanged(Instance.paused);
		if (Instance.paused)
		{
			// AudioListener.pause holds back all audio, music and effects alike.
			AudioListener.pause = true;
		}
		else
		{
			AudioListener.pause = false;
		}
	}

	public static bool IsSfxMuted
	{
		get
		{
			return Instance.sfxMuted;
		}
	}

	public static bool IsMusicMuted
	{
		get
		{
			return Instance.musicMuted;
		}
	}

	public void RegisterSfxGroup(string groupName, string[] clipNames)
	{
		// Dictionary.Add throws when the group name is already registered.
		sfxGroups.Add(groupName, clipNames);
	}

	public void PlayRandomSfx(string groupName)
	{
		PlayRandomSfx(groupName, sfxVolume);
	}

	public void PlayRandomSfx(string groupName, float volume)
	{
		if (!sfxMuted)
		{
			// Random.Range with integers excludes the upper bound, so every index of the group can
			// be picked. An unregistered group throws. A name that is not found resolves to
			// defaultClip, and that clip's name then goes through the same lookup in PlaySfx.
			AudioClip audioClip = FindSfxClip(sfxGroups[groupName][UnityEngine.Random.Range(0, sfxGroups[groupName].Length)]);
			PlaySfx(audioClip.name, volume);
		}
	}

	public void PlaySfx(string clipName)
	{
		PlaySfx(clipName, sfxVolume);
	}

	public void PlaySfx(string clipName, float volume)
	{
		PlaySfx(clipName, volume, SoundPlayStrategy.Always);
	}

	public void PlaySfx(string clipName, float volume, SoundPlayStrategy strategy)
	{
		PlaySfx(clipName, volume, strategy, new string[0]);
	}

	public void PlaySfx(string clipName, float volume, SoundPlayStrategy strategy, string[] notPlayIfPlaying)
	{
		List<string> notPlayIfPlayingSFXs = new List<string>(notPlayIfPlaying);
		AudioClip audioClip = FindClip(clipName, sfxClips);
		// A miss returns defaultClip. In that case a random sound effect whose name contains
		// clipName is played instead, so "hit" may play "hit_02"; when none does, nothing plays.
		if (audioClip == defaultClip)
		{
			audioClip = FindRandomSfxContaining(clipName);
			if (audioClip != defaultClip)
			{
				PlaySfx(audioClip, volume, strategy, notPlayIfPlayingSFXs);
			}
		}
		else
		{
			PlaySfx(audioClip, volume, strategy, notPlayIfPlayingSFXs);
		}
	}

	public void PlaySfx(AudioClip clip, float volume)
	{
		PlaySfx(clip, volume, SoundPlayStrategy.Always, new List<string>());
	}

	public void PlaySfx(AudioClip clip, float volume, SoundPlayStrategy strategy, string[] notPlayIfPlaying)
	{
		PlaySfx(clip, volume, strategy, new List<string>(notPlayIfPlaying));
	}

	public void PlaySfx(AudioClip clip, float volume, SoundPlayStrategy strategy, List<string> notPlayIfPlaying)
	{
		if (sfxMuted)
		{
			return;
		}
		// Always plays even if the clip is already sounding. IfNotPlaying skips a clip already
		// sounding on any source. Restart cuts off the running copy, silences conflicts and plays
		// afresh. Exclusive lets a running copy continue and still silences conflicts.
		switch (strategy)
		{
		case SoundPlayStrategy.Always:
			PlayOnFreeSource(clip, volume);
			break;
		case SoundPlayStrategy.IfNotPlaying:
			if (!IsSfxPlaying(clip))
			{
				PlayOnFreeSource(clip, volume);
			}
			break;
		case SoundPlayStrategy.Restart:
			if (IsSfxPlaying(clip))
			{
				FindSfxSource(clip).Stop();
				StopConflictingSfx(notPlayIfPlaying, clip.name);
				PlayOnFreeSource(clip, volume);
			}
			else
			{
				StopConflictingSfx(notPlayIfPlaying, clip.name);
				PlayOnFreeSource(clip, volume);
			}
			break;
		case SoundPlayStrategy.Exclusive:
			if (!IsSfxPlaying(clip))
			{
				PlayOnFreeSource(clip, volume);
			}
			StopConflictingSfx(notPlayIfPlaying, clip.name);
			break;
		}
	}

	public void PlaySfx(AudioClip clip)
	{
		if (!sfxMuted)
		{
			PlaySfx(clip, sfxVolume, SoundPlayStrategy.Always, new List<string>());
		}
	}

	public void PlayMusic(string clipName)
	{
		PlayMusic(clipName, musicVolume);
	}

	/// <summary>
	/// A request for the clip already playing does nothing, unless that source is fading out: then
	/// it fades back in from the volume it reached. During a fade, the tweened source that
	/// holds the requested clip resumes fading in and the other source fades out. If neither holds
	/// it, a plain cross-fade follows.
	/// </summary>
	public void PlayMusic(string clipName, float volume)
	{
		if (musicMuted)
		{
			return;
		}
		AudioClip audioClip = FindMusicClip(clipName);
		if (audioClip == null)
		{
			Log(Localization.LocalizedStrings.MusicNotFoundText() + clipName + Localization.LocalizedStrings.MusicNotFoundEndText());
			return;
		}
		// When nothing is playing, the request is a plain fade-in from silence on the current
		// source.
		if (currentMusicSource.isPlaying)
		{
			if (currentMusicSource.clip.name == clipName)
			{
				// Covers a request made after StopMusic: the fade-out is cancelled, and the source
				// fades back in from whatever volume it had reached.
				if (fadeOutTween.IsTweening(currentMusicSource))
				{
					fadeOutTween.Kill();
					FadeInMusic(audioClip, currentMusicSource.volume, volume);
				}
				return;
			}
			Log(Localization.LocalizedStrings.SwitchingMusicText());
			// A fade is in progress. Both tweens are inspected to find which source already holds
			// the requested clip, so that its fade can continue rather than restart from zero.
			if (fadeOutTween.IsTweening(fadeOutTween.target) || fadeInTween.IsTweening(fadeInTween.target))
			{
				Log(Localization.LocalizedStrings.InterruptingFadeText());
				AudioSource audioSource = null;
				AudioSource audioSource2 = null;
				// audioSource2 is the source to resume and audioSource is the one to fade out. The
				// fade-in target is checked first, and the fade-out target only when the fade-in
				// target does not match.
				if (fadeInTween.target != null && ((AudioSource)fadeInTween.target).clip.name == clipName)
				{
					audioSource2 = (AudioSource)fadeInTween.target;
					if (fadeOutTween.target != null)
					{
						audioSource = (AudioSource)fadeOutTween.target;
					}
				}
				if (audioSource2 == null && fadeOutTween.target != null && ((AudioSource)fadeOutTween.target).clip != null && ((AudioSource)fadeOutTween.target).clip.name == clipName)
				{
					audioSource2 = (AudioSource)fadeOutTween.target;
					if (fadeInTween.target != null)
					{
						audioSource = (AudioSource)fadeInTween.target;
					}
				}
				// Both tweens are killed before new ones start, so that two tweens never drive the
				// same source's volume.
				fadeInTween.Kill();
				fadeOutTween.Kill();
				if (audioSource != null)
				{
					Log(Localization.LocalizedStrings.FadingOutText() + audioSource.clip.name);
					FadeOut(audioSource);
				}
				if (audioSource2 != null)
				{
					Log(Localization.LocalizedStrings.ResumingFadeText() + audioSource2.clip.name);
					currentMusicSource = audioSource2;
					FadeInMusic(audioClip, audioSource2.volume, volume);
				}
				// The clip was found, but the other source had no tween to redirect. It is stopped
				// outright so that two tracks do not keep playing.
				if (audioSource == null && audioSource2 != null)
				{
					AudioSource audioSource3 = ((!(audioSource2 == musicSourceA)) ? musicSourceA : musicSourceB);
					if (audioSource3.clip != null)
					{
						Log(Localization.LocalizedStrings.StoppingOtherText() + audioSource3.clip.name);
						audioSource3.Stop();
					}
				}
				// Neither tweened source holds the clip, so the request falls back to an ordinary
				// cross-fade.
				if (audioSource2 == null)
				{
					CrossFadeMusic(audioClip, volume);
				}
				return;
			}
			if (currentMusicSource.clip.name == clipName)
			{
				Log(Localization.LocalizedStrings.AlreadyPlayingText());
				return;
			}
			Log(Localization.LocalizedStrings.CrossFadingText());
			CrossFadeMusic(audioClip, volume);
		}
		else
		{
			Log(Localization.LocalizedStrings.StartingMusicText() + audioClip.name);
			FadeInMusic(audioClip, volume);
		}
	}

	public void StopMusic()
	{
		FadeOutMusic();
	}

	public void CrossFadeMusic(AudioClip clip, float fromVolume, float toVolume)
	{
		if (musicMuted)
		{
			return;
		}
		Log(Localization.LocalizedStrings.CrossFadeFromText() + currentMusicSource.clip.name + Localization.LocalizedStrings.CrossFadeToText() + clip.name);
		fadeInTween.Kill();
		fadeOutTween.Kill();
		// The outgoing source fades to zero while the other one of the pair starts at fromVolume.
		// Both run over fadeTime; with fadeTime 3, source A reaches 0 and source B reaches
		// toVolume after 3 seconds. Then the two swap roles.
		FadeOut(currentMusicSource);
		AudioSource audioSource = ((!(currentMusicSource == musicSourceA)) ? musicSourceA : musicSourceB);
		audioSource.clip = clip;
		audioSource.volume = fromVolume;
		audioSource.Play();
		fadeInTween = HOTween.To(audioSource, fadeTime, new TweenParms().Prop(Localization.LocalizedStrings.VolumeProperty(), toVolume).OnComplete(OnFadeInComplete, audioSource));
		currentMusicSource = audioSource;
	}

	public void CrossFadeMusic(AudioClip clip, float volume)
	{
		CrossFadeMusic(clip, 0f, volume);
	}

	public void FadeInMusic(AudioClip clip, float fromVolume, float toVolume)
	{
		Log(Localization.LocalizedStrings.FadingInText() + clip.name);
		currentMusicSource.clip = clip;
		currentMusicSource.volume = fromVolume;
		currentMusicSource.Play();
		// The clip is reused on the same source with no completion callback, and the cubic ease
		// keeps the rise quiet at first.
		fadeInTween = HOTween.To(currentMusicSource, fadeTime, new TweenParms().Prop(Localization.LocalizedStrings.VolumeProperty(), toVolume).Ease(EaseType.EaseInCubic));
	}

	public void FadeInMusic(AudioClip clip, float volume)
	{
		FadeInMusic(clip, 0f, volume);
	}

	public void FadeOutMusic()
	{
		FadeOut(currentMusicSource);
	}

	public void FadeOut(AudioSource source)
	{
		// A missing source or an empty source is skipped, so StopMusic before any clip is assigned
		// does nothing.
		if (!(source == null) && !(source.clip == null))
		{
			Log(Localization.LocalizedStrings.FadeOutStartText() + source.clip.name);
			// The source is passed as the completion parameter, so that OnFadeOutComplete stops
			// the right one of the pair.
			fadeOutTween = HOTween.To(source, fadeTime, new TweenParms().Prop(Localization.LocalizedStrings.VolumeProperty(), 0f).OnComplete(OnFadeOutComplete, source));
		}
	}

	private void OnFadeInComplete(TweenEvent tweenEvent)
	{
		Log(Localization.LocalizedStrings.FadeInDoneText() + currentMusicSource.clip.name + Localization.LocalizedStrings.FadeInVolumeText() + currentMusicSource.volume);
	}

	private void OnFadeOutComplete(TweenEvent tweenEvent)
	{
		AudioSource audioSource = (AudioSource)((object[])tweenEvent.parms)[0];
		// The source is stopped only if it got close to silence. Otherwise it keeps playing at the
		// volume it reached.
		if (audioSource.volume < 0.1f)
		{
			Log(Localization.LocalizedStrings.FadeOutDoneText() + audioSource.clip.name);
			audioSource.Stop();
		}
		else
		{
			Log(Localization.LocalizedStrings.FadeOutStoppedAtText() + audioSource.volume + Localization.LocalizedStrings.FadeOutStoppedAtEndText());
		}
	}

	private AudioClip FindMusicClip(string clipName)
	{
		return FindClip(clipName, musicClips);
	}

	private AudioClip FindClip(string clipName, List<AudioClip> clips)
	{
		// The first clip with an exactly matching name wins. A miss returns defaultClip rather
		// than null, which is why callers compare against defaultClip.
		foreach (AudioClip item in clips)
		{
			if (item.name == clipName)
			{
				return item;
			}
		}
		return defaultClip;
	}

	private void Log(string message)
	{
	}

	private AudioClip FindSfxClip(string clipName)
	{
		return FindClip(clipName, sfxClips);
	}

	private AudioSource GetFreeSfxSource()
	{
		foreach (AudioSource item in sfxSources)
		{
			if (!item.isPlaying)
			{
				return item;
			}
		}
		// When every source is busy, the first source is taken over and its current effect is cut
		// off. An empty pool throws here.
		return sfxSources[0];
	}

	private void LoadSettings()
	{
		// A missing key reads as 0, so each flag starts false until it has been toggled and saved.
		musicMuted = PlayerPrefs.GetInt(Localization.LocalizedStrings.MusicMutedKey(), 0) == 1;
		sfxMuted = PlayerPrefs.GetInt(Localization.LocalizedStrings.SfxMutedKey(), 0) == 1;
		paused = PlayerPrefs.GetInt(Localization.LocalizedStrings.PausedKey(), 0) == 1;
		AudioListener.pause = paused;
	}

	private void SaveMusicMuted(bool value)
	{
		PlayerPrefs.SetInt(Localization.LocalizedStrings.MusicMutedKey(), value ? 1 : 0);
	}

	private void SaveSfxMuted(bool value)
	{
		PlayerPrefs.SetInt(Localization.LocalizedStrings.SfxMutedKey(), value ? 1 : 0);
	}

	private void SavePaused(bool value)
	{
		PlayerPrefs.SetInt(Localization.LocalizedStrings.PausedKey(), value ? 1 : 0);
	}

	private void OnMusicMutedChanged(bool value)
	{
		SaveMusicMuted(value);
	}

	private void OnPausedChanged(bool value)
	{
		SavePaused(value);
	}

	private void OnSfxMutedChanged(bool value)
	{
		SaveSfxMuted(value);
	}

	private void PlayOnFreeSource(AudioClip clip, float volume)
	{
		AudioSource audioSource = GetFreeSfxSource();
		audioSource.volume = volume;
		audioSource.clip = clip;
		audioSource.Play();
		// loop is reset after Play, so sources shared with looping clips still end up one-shot.
		audioSource.loop = false;
	}

	private AudioClip FindRandomSfxContaining(string namePart)
	{
		List<AudioClip> list = new List<AudioClip>();
		foreach (AudioClip sfxClip in sfxClips)
		{
			// This is a case-sensitive substring test, so "hit" matches "hit_02" and "bighit" but
			// not "Hit".
			if (sfxClip.name.IndexOf(namePart) > -1)
			{
				list.Add(sfxClip);
			}
		}
		if (list.Count > 0)
		{
			return list[UnityEngine.Random.Range(0, list.Count)];
		}
		return defaultClip;
	}

	private void StopConflictingSfx(List<string> notPlayIfPlaying, string clipName)
	{
		if (notPlayIfPlaying.Count <= 0)
		{
			return;
		}
		foreach (string item in notPlayIfPlaying)
		{
			// A conflict name that appears inside the clip's own name is skipped, so a clip never
			// silences itself. For each other name, one matching clip is picked at random and
			// stopped if it is playing.
			if (!clipName.Contains(item))
			{
				AudioClip audioClip = FindRandomSfxContaining(item);
				if (IsSfxPlaying(audioClip))
				{
					FindSfxSource(audioClip).Stop();
				}
			}
		}
	}

	private bool IsSfxPlaying(AudioClip clip)
	{
		foreach (AudioSource item in sfxSources)
		{
			// Clip identity is compared by reference, and only a source that is currently playing
			// counts.
			if (item.clip == clip && item.isPlaying)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first source playing the clip, or null when none does.
	/// </summary>
	private AudioSource FindSfxSource(AudioClip clip)
	{
		foreach (AudioSource item in sfxSources)
		{
			if (item.clip == clip && item.isPlaying)
			{
				return item;
			}
		}
		return null;
	}
}
