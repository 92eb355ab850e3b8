/*
 * Checks a coin pickup. Its first touch wakes the hidden block group at the pickup's x, lowers the
 * pickup from 5.46 to 1.46 over about two seconds and lifts the group to 6.46. A second touch
 * moves neither of them.
 */
using UnityEngine;
using Xunit;

public class CoinPickupTests : LevelTest
{
	[Fact]
	public void FirstTriggerRaisesTheBlockGroupAndMovesThePickup()
	{
		BlockGroup group = new GameObject("BlockGroup").AddComponent<BlockGroup>();
		group.height = 1f;
		group.gameObject.SetActive(false);
		gameManager.scoreKeeper.blockGroup = group;
		CoinPickup pickup = Make<CoinPickup>("Pickup", 3f, 5.46f);
		Engine.RunFrame(0.02f);

		Touch(pickup, player);
		Assert.True(group.gameObject.activeSelf);
		Assert.Equal(3f, group.transform.position.x);
		Engine.Run(1.9f);
		Assert.True(pickup.transform.position.y > 1.46f);
		Engine.Run(0.2f);
		Assert.Equal(1.46f, pickup.transform.position.y, 3);
		Assert.Equal(6.46f, group.transform.position.y, 3);

		Touch(pickup, player);
		Engine.Run(2.1f);
		Assert.Equal(1.46f, pickup.transform.position.y, 3);
		Assert.Equal(6.46f, group.transform.position.y, 3);
	}
}
