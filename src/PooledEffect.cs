/*
 * Moves a pooled effect into place and schedules a delayed named call. OnAutoRelease releases the
 * delay, zeroes the position and despawns the effect.
 */
using UnityEngine;

public class PooledEffect : TriggerBase
{
	public void PlaceAt(Vector3 position)
	{
		GetTransform().position = position;
		float delay = ReleaseDelay.Get();
		Invoke(Localization.LocalizedStrings.AutoReleaseMethodName(), delay);
	}

	private void OnAutoRelease()
	{
		ReleaseDelay.Release();
		GetTransform().position = Vector3.zero;
		PoolManager.Despawn(GetTransform());
	}
}
