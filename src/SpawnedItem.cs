using DG.Tweening;
using UnityEngine;

/// <summary>
/// A bonus that comes out of a bumped block.
/// </summary>
public class SpawnedItem : MonoBehaviour
{
	public float riseTime = 0.5f;

	/// <summary>
	/// Rises one block out of the block it was spawned in.
	/// </summary>
	public SpawnedItem ReleaseSelfToNearestTrigger()
	{
		transform.DOMoveY(transform.position.y + 0.46f, riseTime);
		return this;
	}

	public void StartTimer(float seconds)
	{
		Invoke("OnTimerEnd", seconds);
	}

	private void OnTimerEnd()
	{
		PoolManager.Despawn(transform);
	}
}
