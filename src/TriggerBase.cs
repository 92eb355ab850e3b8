/*
 * Base for level objects that react to contact. OnTriggerEnter2D sends a fireball to
 * OnCollideWithFireball; otherwise a player-tagged collider coming from above goes to
 * OnAboveCollideWithPlayer. OnTriggerExit2D tells DoTriggerExit which side the collider left from.
 * Subclasses override these empty hooks, plus DoStart, which Start calls after the base Start.
 */
using DG.Tweening;
using Localization;
using UnityEngine;

/// <summary>
/// A level object that reacts to fireballs, to the player landing on it and to colliders leaving it.
/// </summary>
public class TriggerBase : ActionBase
{
	public float activeRangeLeft;
	public float activeRangeRight;
	public ShelfMover shelfMover;
	public PipeEnemy tranEnemyLeftHolder;
	protected SoundPlayer soundPlayer = new SoundPlayer();
	protected bool hasSetInitPosition;

	protected void Start()
	{
		base.Start();
		DoStart();
	}

	public virtual void DoStart()
	{
	}

	public virtual void OnCollideWithFireball(Collider2D col)
	{
	}

	public virtual void OnAboveCollideWithPlayer(Collider2D col)
	{
	}

	protected virtual void DoTriggerExit(Collider2D col, bool hasLeftBackground, bool hasRightBackground)
	{
	}

	private void OnTriggerEnter2D(Collider2D col)
	{
		if (col.GetComponent<Fireball>() != null)
		{
			OnCollideWithFireball(col);
		}
		else if (col.CompareTag(LocalizedStrings.PlayerTag()) && CheckPlayerHitFromAbove(col))
		{
			OnAboveCollideWithPlayer(col);
		}
	}

	private void OnTriggerExit2D(Collider2D col)
	{
		float side = col.transform.position.x - CacheTrans.position.x;
		// A collider exactly level with this object's x passes false for both sides.
		DoTriggerExit(col, side < 0f, side > 0f);
	}

	protected bool CheckPlayerHitFromLeft(Collider2D col)
	{
		Vector3 delta = col.transform.position - CacheTrans.position;
		return -delta.x > Mathf.Abs(delta.y);
	}

	protected bool CheckPlayerHitFromAbove(Collider2D col)
	{
		Vector3 delta = col.transform.position - CacheTrans.position;
		// Above means the rise beats the sideways offset: (0, 0.5) passes, while (0.5, 0.5) fails
		// because the test is strict.
		return delta.y > Mathf.Abs(delta.x);
	}

	/// <summary>
	/// Throws the player up by one jump.
	/// </summary>
	protected void BounceLikeMushroom()
	{
		PlayerController player = GameManager.Instance.GetPlayer();
		// With the defaults jumpHeight 1.5 and jumpTime 0.3, a player at y 0.5 rises to 2 over 0.3
		// s.
		player.transform.DOMoveY(player.transform.position.y + player.jumpHeight, player.jumpTime);
	}
}
