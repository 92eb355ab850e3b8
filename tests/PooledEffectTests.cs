/*
 * Checks that pooled effects each go inactive a fixed time after PlaceAt, in the order they were
 * placed, with the first returning to x 0.
 */
using UnityEngine;
using Xunit;

public class PooledEffectTests : LevelTest
{
	[Fact]
	public void EffectsDespawnInTurnAndReleaseTheirDelay()
	{
		Asset<PooledEffect>("Effect");
		PooledEffect first = PoolManager.Spawn<PooledEffect>("Effect", Vector3.zero);
		PooledEffect second = PoolManager.Spawn<PooledEffect>("Effect", Vector3.zero);
		first.PlaceAt(new Vector3(1f, 2f));
		second.PlaceAt(new Vector3(3f, 4f));
		Assert.Equal(1f, first.transform.position.x);
		Engine.Run(0.6f);
		Assert.False(first.gameObject.activeSelf);
		Assert.Equal(0f, first.transform.position.x);
		Assert.True(second.gameObject.activeSelf);
		Engine.Run(0.5f);
		Assert.False(second.gameObject.activeSelf);

		// Spawned after both are gone, a third effect lasts no longer than the first one did.
		PooledEffect again = PoolManager.Spawn<PooledEffect>("Effect", Vector3.zero);
		again.PlaceAt(new Vector3(5f, 0f));
		Engine.Run(0.6f);
		Assert.False(again.gameObject.activeSelf);
	}
}
