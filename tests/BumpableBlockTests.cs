/*
 * Checks blocks the player hits from below. The block hops, pays out up to maxBonus items chosen
 * by its MysteryBoxState, and knocks whatever stands on it. Block builds a block, Bump places the
 * player relative to it and lets the 0.3 s hop finish, and Spawned counts the items released.
 */
using System.Linq;
using Localization;
using UnityEngine;
using Xunit;

public class BumpableBlockTests : LevelTest
{
	private BumpableBlock Block(float x, MysteryBoxState type, int maxBonus = 1)
	{
		BumpableBlock block = Make<BumpableBlock>("Block", x, 0f);
		block.type = type;
		block.maxBonus = maxBonus;
		return block;
	}

	/// <summary>The player hits the block from the given offset, then the hop plays out.</summary>
	private void Bump(BumpableBlock block, float dx = 0f, float dy = -0.5f)
	{
		player.transform.position = block.transform.position + new Vector3(dx, dy);
		Touch(block, player);
		Engine.Run(0.3f);
	}

	private static Transform[] Spawned(string tag)
	{
		// Released items are instantiated copies, whose names end in "(Clone)". Objects built with
		// Make, such as the tagged mushroom in the last test, are left out.
		return Object.FindObjectsOfType<Transform>().Where(t => t.CompareTag(tag) && t.gameObject.name.EndsWith("(Clone)")).ToArray();
	}

	[Fact]
	public void BumpsFromBelowHopAndPayOutUntilComplete()
	{
		BumpableBlock block = Block(0f, MysteryBoxState.Coin, maxBonus: 2);
		// One frame runs first so the block has started before it is touched.
		Engine.RunFrame(0.02f);
		player.transform.position = new Vector3(0f, -0.5f);
		Touch(block, player);
		Engine.Run(0.08f);
		// 0.08 s after the touch the block is above its rest height, and by 0.38 s it is back at
		// 0.
		Assert.True(block.transform.position.y > 0.05f);
		Engine.Run(0.3f);
		Assert.Equal(0f, block.transform.position.y, 3);
		Transform coin = Assert.Single(Spawned(LocalizedStrings.CoinTag()));
		Engine.Run(0.6f);
		// The coin rises and settles 0.46 above the block.
		Assert.Equal(0.46f, coin.position.y, 3);
		Assert.Empty(PlayingSfx());

		// The second bump pays the second and last bonus and plays the open sound.
		Bump(block);
		Assert.Equal(2, Spawned(LocalizedStrings.CoinTag()).Length);
		Assert.Equal(new[] { LocalizedStrings.OpenSound() }, PlayingSfx());

		// With both bonuses paid, a third bump spawns nothing.
		Bump(block);
		Assert.Equal(2, Spawned(LocalizedStrings.CoinTag()).Length);
	}

	[Fact]
	public void EachBonusTypeReleasesItsItem()
	{
		Bump(Block(0f, MysteryBoxState.Mushroom));
		// A mushroom payout is also counted on the GameManager.
		Assert.Equal(1, gameManager.MushroomCount);
		Transform mushroom = Assert.Single(Spawned(LocalizedStrings.MushroomTag()));
		Engine.Run(0.3f);
		Assert.True(mushroom.position.y > 0.5f);
		Engine.Run(0.4f);
		Assert.Equal(0.46f, mushroom.position.y, 3);

		BumpableBlock starBlock = Block(2f, MysteryBoxState.Glowing_Star);
		// With a starTime of 1 the star is still active 1.2 s after the bump and gone by 1.4 s.
		starBlock.starTime = 1f;
		Bump(starBlock);
		Transform star = Assert.Single(Spawned(LocalizedStrings.StarTag()));
		Engine.Run(0.9f);
		Assert.True(star.gameObject.activeSelf);
		Engine.Run(0.2f);
		Assert.False(star.gameObject.activeSelf);

		Bump(Block(4f, MysteryBoxState.Fire_Flower));
		Assert.Single(Spawned(LocalizedStrings.FireFlowerTag()));
		// A big player gets a coin at the block's x instead of a second fire flower.
		PlayerController.bodyState = MarioBodyState.Big;
		Bump(Block(6f, MysteryBoxState.Fire_Flower));
		Assert.Single(Spawned(LocalizedStrings.FireFlowerTag()));
		Assert.Equal(6f, Assert.Single(Spawned(LocalizedStrings.CoinTag())).position.x);
	}

	[Fact]
	public void HitsFromTheSideOrAboveOrWithoutControlDoNothing()
	{
		BumpableBlock block = Block(0f, MysteryBoxState.Coin);
		// A hit from the left, a hit from above and a hit from below with control taken away: none
		// of them starts the hop or pays out.
		Bump(block, dx: -0.5f, dy: 0f);
		Bump(block, dx: 0f, dy: 0.5f);
		player.SetControllable(false);
		Bump(block);
		Assert.False(block.IsPlayingEvent);
		Assert.Empty(Spawned(LocalizedStrings.CoinTag()));
	}

	[Fact]
	public void ThingsStandingOnTheBlockAreHitWhenItHops()
	{
		// Both stand 0.5 above the blocks they share an x with.
		WalkingEnemy enemy = Make<WalkingEnemy>("Enemy", 0f, 0.5f, LocalizedStrings.WalkingEnemyTag());
		BrickBlock mushroom = Make<BrickBlock>("Mushroom", 2f, 0.5f, LocalizedStrings.MushroomTag());
		Bump(Block(0f, MysteryBoxState.Coin));
		// An enemy standing on the block is knocked out and deactivated.
		Assert.False(enemy.gameObject.activeSelf);

		Bump(Block(2f, MysteryBoxState.Coin));
		Engine.Run(0.1f);
		// The mushroom is tossed above 0.6 and lands back at 0.5 within 0.4 s.
		Assert.True(mushroom.transform.position.y > 0.6f);
		Engine.Run(0.3f);
		Assert.Equal(0.5f, mushroom.transform.position.y, 3);
	}
}
