/*
 * Tells the score keeper which pipe the player is using. Entry from an accepted side registers
 * this trigger through ResetCurrentLightbound, and any exit clears it with null.
 * MultilocCallToSublock pipes accept the player from the left or above. All other entry states
 * accept only from below. IsCollideToHold repeats the same side test for callers.
 */
using UnityEngine;
using Localization;

public class PipeTrigger : TriggerBase
{
	public CameraLockState entry;
	private int oriLayerHold;
	
	public override void DoStart ()
	{
		// The starting layer is saved so ShiftLayerToLeaveCamera can restore it. DoStart must run
		// before that call.
		oriLayerHold = gameObject.layer;
		hasSetInitPosition = true;
	}
	
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.CompareTag (LocalizedStrings.PlayerTag ()))
		{
			if (entry == CameraLockState.MultilocCallToSublock)
			{
				if (CheckPlayerHitFromLeft (col) || CheckPlayerHitFromAbove (col))
				{
					GameManager.Instance.GetScoreKeeper ().ResetCurrentLightbound (this);
				}
			}
			else if (CheckPlayerHitFromBelow (col))
			{
				GameManager.Instance.GetScoreKeeper ().ResetCurrentLightbound (this);
			}
		}
	}
	
	protected override void DoTriggerExit (Collider2D col, bool hasLeftBackground, bool hasRightBackground)
	{
		if (col.CompareTag (LocalizedStrings.PlayerTag ()))
		{
			// Exit clears the registration whichever side the player leaves by.
			GameManager.Instance.GetScoreKeeper ().ResetCurrentLightbound (null);
		}
	}
	
	public bool IsCollideToHold (Collider2D col)
	{
		if (entry == CameraLockState.MultilocCallToSublock)
		{
			if (CheckPlayerHitFromLeft (col) || CheckPlayerHitFromAbove (col))
			{
				return true;
			}
		}
		else if (CheckPlayerHitFromBelow (col))
		{
			return true;
		}
		return false;
	}
	
	public void ShiftLayerToHoldCamera ()
	{
		// The layer is looked up by the same name as the player tag.
		gameObject.layer = LayerMask.NameToLayer (LocalizedStrings.PlayerTag ());
	}
	
	public void ShiftLayerToLeaveCamera ()
	{
		// tranEnemyLeftHolder is stopped before the original layer comes back.
		tranEnemyLeftHolder.ForceStopOnMoveOutPipe ();
		gameObject.layer = oriLayerHold;
	}
}
