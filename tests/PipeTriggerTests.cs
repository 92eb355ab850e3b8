/*
 * Checks which sides a pipe takes the player from: by default only from below, and with the
 * multiloc entry only from the left or above. The pipe stays the score keeper's current lightbound
 * until the player leaves. It also checks that the layer shifts move the pipe to the player's
 * layer and back.
 */
using Localization;
using UnityEngine;
using Xunit;

public class PipeTriggerTests : LevelTest
{
	private readonly PipeTrigger pipe;

	public PipeTriggerTests()
	{
		pipe = Make<PipeTrigger>("Pipe", 0f, 0f);
		// Layer 4 is the pipe's own layer, which ShiftLayerToLeaveCamera must restore.
		pipe.gameObject.layer = 4;
		Engine.RunFrame(0.02f);
	}

	private bool EnterFrom(float dx, float dy)
	{
		player.transform.position = new Vector3(dx, dy);
		// The lightbound is cleared first so each touch is judged on its own. The assert keeps
		// IsCollideToHold in agreement with what the touch did.
		gameManager.scoreKeeper.ResetCurrentLightbound(null);
		Touch(pipe, player);
		Assert.Equal(pipe.IsCollideToHold(player.collider2D), gameManager.scoreKeeper.CurrentLightbound == pipe);
		return gameManager.scoreKeeper.CurrentLightbound == pipe;
	}

	[Fact]
	public void PlayerFromBelowHoldsThePipeUntilItLeaves()
	{
		Assert.True(EnterFrom(0f, -1f));
		Touch(pipe, player, "OnTriggerExit2D");
		Assert.Null(gameManager.scoreKeeper.CurrentLightbound);
		Assert.False(EnterFrom(-1f, 0f));
		Assert.False(EnterFrom(0f, 1f));

		// A fireball from below does not take the pipe.
		Touch(pipe, Make<Fireball>("Fireball", 0f, -1f));
		Assert.Null(gameManager.scoreKeeper.CurrentLightbound);
	}

	[Fact]
	public void MultilocEntryTakesThePlayerFromTheLeftOrAbove()
	{
		pipe.entry = CameraLockState.MultilocCallToSublock;
		Assert.True(EnterFrom(-1f, 0f));
		Assert.True(EnterFrom(0f, 1f));
		Assert.False(EnterFrom(0f, -1f));
		Assert.False(EnterFrom(1f, 0f));
	}

	[Fact]
	public void LayerShiftsHoldAndLeaveTheCamera()
	{
		LayerMask.Define(LocalizedStrings.PlayerTag(), 9);
		PipeEnemy enemy = Make<PipeEnemy>("Enemy", 0f, -0.5f);
		pipe.tranEnemyLeftHolder = enemy;
		pipe.ShiftLayerToHoldCamera();
		Assert.Equal(9, pipe.gameObject.layer);
		enemy.transform.position = new Vector3(0f, 1f);
		pipe.ShiftLayerToLeaveCamera();
		Assert.Equal(4, pipe.gameObject.layer);
		// Leaving puts the held enemy back at its y of -0.5, undoing the move to 1.
		Assert.Equal(-0.5f, enemy.transform.position.y);
	}
}
