/// <summary>
/// The two modes that GameManager.gameMode can hold.
/// </summary>
public enum GameMode
{
	Normal,
	Random
}
