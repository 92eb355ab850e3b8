/// <summary>
/// The answer that PopupBase.SendResult hands to its result handler.
/// </summary>
public enum PRESS
{
	OK,
	CANCEL
}
