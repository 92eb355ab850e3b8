/// <summary>
/// Whether a bonus is still ready or complete.
/// </summary>
public enum BonusState
{
	Ready,
	Complete
}
