using UnityEngine;

public class WalkingEnemy : MonoBehaviour
{
	/// <summary>
	/// Knocked out by the block it stands on.
	/// </summary>
	public void DoTriggerOpenBrickWhenAttachOnTop()
	{
		PoolManager.Despawn(transform);
	}
}
