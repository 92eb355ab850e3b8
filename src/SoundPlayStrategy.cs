/// <summary>How Analytics.PlaySfx treats a clip that is already sounding.</summary>
public enum SoundPlayStrategy
{
	Always,
	IfNotPlaying,
	Restart,
	Exclusive
}
