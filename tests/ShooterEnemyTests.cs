/*
 * Checks a shooter that fires while the player is within its range and lifts its shelf while
 * active. It dies on the fifth hit, then lowers the shelf and destroys itself.
 */
using Localization;
using UnityEngine;
using Xunit;

public class ShooterEnemyTests : LevelTest
{
	private readonly ShooterEnemy shooter;
	private readonly ShelfMover shelf;

	public ShooterEnemyTests()
	{
		shooter = Make<ShooterEnemy>("Shooter", 0f, 0f);
		// The shooter is active 5 units to each side, so the player at x 3 is in range and at x -6
		// is out of it.
		shooter.activeRangeLeft = 5f;
		shooter.activeRangeRight = 5f;
		// Shots last 1 s: the first, fired by 0.2 s, is gone by 1.2 s.
		shooter.lifeTime = 1f;
		shooter.shotLeftPos = new GameObject("ShotLeft").transform;
		shooter.shotLeftPos.position = new Vector3(-0.5f, 0.2f);
		shelf = new GameObject("Shelf").AddComponent<ShelfMover>();
		shooter.shelfMover = shelf;
		player.transform.position = new Vector3(3f, 0f);
	}

	private static Fireball[] Shots()
	{
		return Object.FindObjectsOfType<Fireball>();
	}

	[Fact]
	public void ShootsAtAPlayerInRangeEveryShootDuration()
	{
		Engine.Run(0.2f);
		Fireball shot = Assert.Single(Shots());
		// The shot leaves from shotLeftPos at y 0.2 and moves left past -0.5.
		Assert.Equal(0.2f, shot.transform.position.y);
		Assert.True(shot.transform.position.x < -0.5f);
		Assert.Contains(LocalizedStrings.ShootingSound(), PlayingSfx());
		Engine.Run(0.9f);
		Assert.Equal(1f, shelf.transform.position.y, 3);
		Engine.Run(0.1f);
		Assert.Empty(Shots());

		Engine.Run(2f);
		Assert.Single(Shots());
		player.transform.position = new Vector3(-6f, 0f);
		Engine.Run(3f);
		Assert.Empty(Shots());
	}

	[Fact]
	public void FiveHitsKillIt()
	{
		Engine.Run(1.2f);
		Fireball fireball = Make<Fireball>("Fireball", 0f, -0.5f);
		// Four fireball hits leave the shooter alive. The fifth hit is the player landing from
		// above, which disables the collider and bounces the player up by jumpHeight.
		for (int i = 0; i < 4; i++)
		{
			Touch(shooter, fireball);
		}
		Assert.True(shooter.collider2D.enabled);
		player.transform.position = new Vector3(0f, 0.5f);
		Touch(shooter, player);
		Assert.False(shooter.collider2D.enabled);
		Assert.Contains(LocalizedStrings.ShotHitSound(), PlayingSfx());
		Engine.Run(0.4f);
		Assert.Equal(0.5f + player.jumpHeight, player.transform.position.y, 3);

		Engine.Run(1.7f);
		Assert.Equal(0f, shelf.transform.position.y, 3);
		Assert.True(shooter != null);
		Engine.Run(1f);
		Assert.True(shooter == null);
		// The only fireball left is the test's own, because the shooter's shots have expired.
		Assert.Same(fireball, Assert.Single(Shots()));
	}
}
