/*
 * A block the player bumps from below. Entering the trigger starts an up-and-back tween. At the
 * top, whatever stands on the block is nudged. After the return, one bonus is counted and the
 * configured reward is spawned. After maxBonus bumps the block switches to Complete and ignores
 * later hits. OnEnable resets the count so a re-enabled block can pay out again.
 */
using UnityEngine;
using DG.Tweening;
using Localization;

public class BumpableBlock : BlockBase
{
	public MysteryBoxState type;
	int countBonus;
	private BonusState bonusState = BonusState.Ready;
	public GameObject coinPrefab;
	public int maxBonus = 1;
	public float starTime = 20;
	string openClip = LocalizedStrings.OpenSound ();
	/// <summary>
	/// Set for the whole bump animation so a second trigger entry cannot start an overlapping
	/// bounce.
	/// </summary>
	bool playingEvent;

	public bool IsPlayingEvent
	{
		get { return playingEvent; }
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		// All five conditions must hold: player tag, the player can interact, the block is still
		// Ready, the hit comes from below, and no bump is running.
		if (col.CompareTag (LocalizedStrings.PlayerTag ()) && PlayerController.CanInteract () && bonusState == BonusState.Ready && CheckPlayerHitFromBelow (col) && !playingEvent)
		{
			playingEvent = true;
			PingpongUpDown ();
		}
	}
	
	void OnEnable ()
	{
		countBonus = 0;
		bonusState = BonusState.Ready;
	}
	
	public void PingpongUpDown ()
	{
		// Captured before moving, so the return tween lands on the starting height.
		float restY = CacheTrans.position.y;
		CacheTrans.DOMoveY (CacheTrans.position.y + 0.2f, 0.1f).SetEase (Ease.InCirc).OnComplete (() => {
			DetachAttachOnColliderAbove ();
			CacheTrans.DOMoveY (restY, 0.1f).SetEase(Ease.InOutBounce).OnComplete(()=>{
				playingEvent = false;
				// With maxBonus 3, the third bump sets Complete and plays the open sound, but
				// still releases that third reward.
				if (bonusState == BonusState.Ready)
				{
					countBonus++;
					if (countBonus == maxBonus)
					{
						bonusState = BonusState.Complete;
						mysterBoxAudio.Play (openClip);
					}
					ReleaseBonus ();
				}
			});
		});
	}
	
	protected void DetachAttachOnColliderAbove ()
	{
		float height = 0.46f;
		float width = 0.46f;
		float offset = 0.05f;
		Vector2 pos = CacheTrans.position;
		// For a 0.46 block the line sits 0.23 + 0.05 = 0.28 above the centre and spans the full
		// width from the left edge.
		pos.y += (height * 0.5f) + offset;
		pos.x -= width * 0.5f;
		RaycastHit2D aboveHit = Physics2D.Linecast (pos, pos + Vector2.right * width);
		if (aboveHit.collider != null)
		{
			Collider2D aboveCol = aboveHit.collider;
			if (aboveCol.CompareTag (LocalizedStrings.WalkingEnemyTag ()))
			{	
				aboveCol.GetComponent<WalkingEnemy> ().DoTriggerOpenBrickWhenAttachOnTop ();
			}
			else if (aboveCol.CompareTag (LocalizedStrings.MushroomTag ()))
			{
				// Objects tagged as mushrooms are handled through their BrickBlock component.
				aboveCol.GetComponent<BrickBlock> ().ForceReleaseWhenAttachedOnAbove (true, false);
			}
		}
	}
	
	public void ReleaseBonus ()
	{
		if (type == MysteryBoxState.Coin)
		{
			Transform coin = PoolManager.Spawn (LocalizedStrings.CoinTag (), CacheTrans.position);
			SpawnedItem cs = coin.GetComponent<SpawnedItem> ();
			cs.ReleaseSelfToNearestTrigger ();
		}
		else if (type == MysteryBoxState.Mushroom)
		{
			// The mushroom is counted with the GameManager before the pickup is spawned.
			GameManager.Instance.AddMushroom (1);
			Transform mushroom = PoolManager.Spawn (LocalizedStrings.MushroomTag (), CacheTrans.position);
			BrickBlock cs = mushroom.GetComponent<BrickBlock> ();
			cs.ForceReleaseWhenAttachedOnAbove (true, true);
		}
		else if (type == MysteryBoxState.Glowing_Star)
		{
			PoolManager.Spawn<SpawnedItem> (LocalizedStrings.StarTag (), CacheTrans.position).ReleaseSelfToNearestTrigger ().StartTimer (starTime);
		}
		else if (type == MysteryBoxState.Fire_Flower)
		{
			// A fire flower appears only while the player is Small. Otherwise the block gives a
			// coin.
			if (PlayerController.bodyState == MarioBodyState.Small)
			{
				PoolManager.Spawn<SpawnedItem> (LocalizedStrings.FireFlowerTag (), CacheTrans.position).ReleaseSelfToNearestTrigger ();
			}
			else
			{
				PoolManager.Spawn<SpawnedItem> (LocalizedStrings.CoinTag (), CacheTrans.position).ReleaseSelfToNearestTrigger ();
			}
		}
	}
}
