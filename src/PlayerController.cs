/*
 * Holds the player's jump settings, which TriggerBase's bounce reads, and a controllable flag.
 * CanInteract reads that flag from whichever player FindObjectOfType returns, and gives false when
 * no player is found.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public static MarioBodyState bodyState = MarioBodyState.Small;
	public float jumpHeight = 1.5f;
	public float jumpTime = 0.3f;
	private bool controllable = true;

	public void SetControllable(bool value)
	{
		controllable = value;
	}

	/// <summary>
	/// A player exists and is controllable.
	/// </summary>
	public static bool CanInteract()
	{
		PlayerController player = FindObjectOfType<PlayerController>();
		return player != null && player.controllable;
	}
}
