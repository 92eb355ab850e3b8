/*
 * When the action fires, the bricks are released to physics one at a time, each after a growing
 * delay. Later release callbacks destroy the bricks in the same order, and destroy this object
 * once every brick is gone.
 */
using UnityEngine;
using DG.Tweening;

public class BrickCollapse : ActionBase
{
	public Rigidbody2D[] listRigidBodyBricks;
	public float delayTimeStep;
	/// <summary>
	/// Index of the next brick to make non-kinematic. Each delayed callback releases whichever
	/// brick this points to, not a captured loop index.
	/// </summary>
	int countActiveItem;
	int countDespawnItem;

	public override void DoActiveAction ()
	{
		UnfiexBrick ();
	}
	
	void UnfiexBrick ()
	{
		countActiveItem = 0;
		countDespawnItem = 0;
		float t = 0;
		for (int i = 0; i < listRigidBodyBricks.Length; i++) 
		{
			// With delayTimeStep 0.2, brick 0 is released at 0.2s, brick 1 at 0.4s and brick 2 at
			// 0.6s.
			t = (i + 1) * delayTimeStep;
			DOTween.Sequence ().AppendInterval (t).AppendCallback (delegate() {
				UnFixBrickStep ();
			});
		}
	}
	
	void UnFixBrickStep ()
	{
		listRigidBodyBricks [countActiveItem].isKinematic = false;
		countActiveItem++;
	}
	
	public void OnAutoRelease ()
	{
		Destroy (listRigidBodyBricks [countDespawnItem].gameObject);
		countDespawnItem++;
		// The final destroyed brick also destroys the holder.
		if (countDespawnItem == listRigidBodyBricks.Length)
		{
			Destroy (gameObject);
		}
	}
}
