/// <summary>
/// How a pipe is entered; Program sets its sub-map pipe to MultilocCallToSublock.
/// </summary>
public enum CameraLockState
{
	None,
	MultilocCallToSublock
}
