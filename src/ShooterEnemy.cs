/*
 * Once activated, the turret checks the player's distance on a timer and fires a bullet when the
 * player is in range. Fireball hits and stomps from above each cost one life. On the fifth hit it
 * dies: it stops shooting, disables its collider, plays a sound, moves the shelf down and destroys
 * itself three seconds later.
 */
using UnityEngine;
using Localization;

public class ShooterEnemy : TriggerBase
{
	public Transform shotLeftPos;
	int totalLife = 5;
	public float startDelay = 0.1f;
	public float shootDuration = 3;
	public float lifeTime = 3;
	string dropClip = LocalizedStrings.ShotHitSound ();
	
	public void CheckToShoot ()
	{
		Vector3 playerPos = GameManager.Instance.GetScoreKeeper ().GetPlayerPos ();
		float subDis = playerPos.x - CacheTrans.position.x;
		// The range depends on the player's side. With the player at x 12 and the turret at 10,
		// subDis is 2 and is compared with activeRangeLeft.
		float activeRange = subDis > 0 ? activeRangeLeft : activeRangeRight;
		subDis = subDis > 0 ? subDis : -subDis;
		if (subDis < activeRange)
		{
			Analytics.Instance.PlaySfx (LocalizedStrings.ShootingSound ());
			// Every shot spawns at shotLeftPos with ShootDirection(true, lifeTime), whichever side
			// the player is on.
			PoolManager.Spawn<Fireball> (LocalizedStrings.TrapBulletTag (), shotLeftPos.position).ShootDirection (true, lifeTime);
		}
	}
	
	public override void DoActiveAction ()
	{
		shelfMover.ActivateShelfAction();
		// The first check runs after startDelay seconds, then repeats every shootDuration seconds.
		InvokeRepeating (LocalizedStrings.CheckToShootMethod (), startDelay, shootDuration);
	}

	public override void OnCollideWithFireball (Collider2D col)
	{
		OnGetDamage ();
	}
	
	void OnGetDamage ()
	{
		totalLife--;
		if (totalLife <= 0)
		{
			Die ();
		}
	}
	
	void Die ()
	{
		// Cancelling the repeating check stops further shots after death.
		CancelInvoke (LocalizedStrings.CheckToShootMethod ());
		collider2D.enabled = false;
		soundPlayer.Play (dropClip);
		shelfMover.MoveShelfWhenDie ();
		shelfMover.MoveDown ();
		Invoke (LocalizedStrings.OnAutoReleaseMethod (), 3);
	}
	
	void OnAutoRelease ()
	{
		Destroy (gameObject);
	}
	
	public override void OnAboveCollideWithPlayer (Collider2D col)
	{
		// A stomp bounces the player and also counts as one hit.
		BounceLikeMushroom ();
		OnGetDamage ();
	}
}
