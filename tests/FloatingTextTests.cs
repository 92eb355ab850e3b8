/*
 * Checks floating text spawned from the pool. A bonus point adds to the score, rises one unit and
 * fades out within about two seconds. World text fades to half over three seconds without scoring.
 * Both deactivate when done.
 */
using UnityEngine;
using Xunit;

public class FloatingTextTests : LevelTest
{
	private readonly Color white = new Color(1f, 1f, 1f, 1f);

	public FloatingTextTests()
	{
		FloatingText prefab = Asset<FloatingText>("FloatingText");
		prefab.text = prefab.gameObject.AddComponent<tk2dTextMesh>();
		// Gives the registered prefab an opaque white text mesh, so spawned copies start at alpha
		// 1.
		prefab.text.color = white;
	}

	[Fact]
	public void BonusPointAddsScoreRisesFadesAndDespawns()
	{
		FloatingText text = PoolManager.Spawn<FloatingText>("FloatingText", new Vector3(1f, 2f));
		text.SetBonusPoint(200);
		Assert.Equal(200, PlayerStats2.GetScore());
		Assert.Equal("200", text.text.text);
		Engine.Run(1f);
		Assert.InRange(text.text.color.a, 0.01f, 0.99f);
		Engine.Run(1.1f);
		Assert.Equal(0f, text.text.color.a, 3);
		Assert.Equal(3f, text.transform.position.y, 3);
		Assert.False(text.gameObject.activeSelf);

		// Spawning again hands back the same pooled instance, with its alpha reset to 1.
		Assert.Same(text, PoolManager.Spawn<FloatingText>("FloatingText", Vector3.zero));
		Assert.Equal(1f, text.text.color.a);
	}

	[Fact]
	public void WorldTextFadesToHalfOverThreeSecondsWithoutScore()
	{
		FloatingText text = PoolManager.Spawn<FloatingText>("FloatingText", new Vector3(1f, 2f));
		text.SetWorldText("1-1");
		Assert.Equal("1-1", text.text.text);
		Engine.Run(2f);
		Assert.True(text.gameObject.activeSelf);
		Engine.Run(1.1f);
		Assert.Equal(0.5f, text.text.color.a, 3);
		Assert.False(text.gameObject.activeSelf);
		Assert.Equal(0, PlayerStats2.GetScore());
	}
}
