/// <summary>
/// Plays a level object's sound effects through the audio manager.
/// </summary>
public class SoundPlayer
{
	public void Play(string clipName)
	{
		Analytics.Instance.PlaySfx(clipName);
	}
}
