/*
 * Checks a brick collapse that, once the main camera comes within range along x, frees its
 * rigidbodies one at a time by clearing isKinematic, then removes the bricks and itself through
 * OnAutoRelease. Each test advances simulated time with Engine.Run and reads brick state through
 * Kinematic.
 */
using UnityEngine;
using Xunit;

public class BrickCollapseTests : LevelTest
{
	private readonly BrickCollapse collapse;
	private readonly Rigidbody2D[] bricks = new Rigidbody2D[3];

	public BrickCollapseTests()
	{
		collapse = new GameObject("Collapse").AddComponent<BrickCollapse>();
		// At x 30 the camera's x alone sets the distance, so a camera at x 25 is 5 units away.
		collapse.transform.position = new Vector3(30f, 0f);
		for (int i = 0; i < bricks.Length; i++)
		{
			bricks[i] = new GameObject("Brick" + i).AddComponent<Rigidbody2D>();
		}
		collapse.listRigidBodyBricks = bricks;
		// This 0.5 s step matches the gaps between the releases checked below.
		collapse.delayTimeStep = 0.5f;
	}

	private bool[] Kinematic()
	{
		// Returns one flag per brick in array order, where true means the brick is still held in
		// place.
		return System.Array.ConvertAll(bricks, b => b.isKinematic);
	}

	[Fact]
	public void FarCollapseWaitsThenReleasesBricksInTurnAndIsDestroyedLast()
	{
		Engine.Run(1f);
		mainCamera.position = new Vector3(25f, 0f);
		Engine.Run(0.9f);
		Assert.Equal(new[] { true, true, true }, Kinematic());
		// At 5 units the first brick is still held 0.9 s after the move and free by 1.6 s, and the
		// others follow every 0.5 s.
		Engine.Run(0.7f);
		Assert.Equal(new[] { false, true, true }, Kinematic());
		Engine.Run(0.5f);
		Assert.Equal(new[] { false, false, true }, Kinematic());
		Engine.Run(0.5f);
		Assert.Equal(new[] { false, false, false }, Kinematic());

		// Each call removes the next brick, first to last. The == test is used because a destroyed
		// UnityEngine.Object compares equal to null without being a null reference.
		collapse.OnAutoRelease();
		Engine.RunFrame(0.02f);
		Assert.True(bricks[0] == null);
		Assert.True(bricks[1] != null);
		collapse.OnAutoRelease();
		collapse.OnAutoRelease();
		Engine.RunFrame(0.02f);
		Assert.True(bricks[2] == null);
		Assert.True(collapse == null);
	}

	[Fact]
	public void PollingQuickensAsTheCameraNears()
	{
		mainCamera.position = new Vector3(18f, 0f);
		// Time spent 12 units away, at x 18, must not hold back the release once the camera is 5
		// units away: it happens within 1.1 s.
		Engine.Run(1f);
		mainCamera.position = new Vector3(25f, 0f);
		Engine.Run(1.1f);
		Assert.False(bricks[0].isKinematic);

		BrickCollapse near = new GameObject("Near").AddComponent<BrickCollapse>();
		near.transform.position = new Vector3(32f, 0f);
		Rigidbody2D brick = new GameObject("Brick").AddComponent<Rigidbody2D>();
		near.listRigidBodyBricks = new[] { brick };
		near.delayTimeStep = 0.1f;
		// A second collapse with a 0.1 s step releases its brick within 0.16 s of the camera
		// coming 5.5 units away.
		Engine.Run(0.1f);
		mainCamera.position = new Vector3(26.5f, 0f);
		Engine.Run(0.16f);
		Assert.False(brick.isKinematic);
	}
}
