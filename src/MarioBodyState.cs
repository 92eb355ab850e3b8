/// <summary>
/// The player's body size, kept in the static PlayerController.bodyState, which starts Small.
/// </summary>
public enum MarioBodyState
{
	Small,
	Big
}
