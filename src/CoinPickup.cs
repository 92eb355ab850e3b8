/*
 * On its first trigger entry, the coin activates the score keeper's normal block group from its
 * own position with a two-second move time. It then tweens itself vertically. isReleasing keeps
 * this from happening more than once.
 */
using UnityEngine;
using DG.Tweening;

public class CoinPickup : MonoBehaviour
{
	private Transform		tranSelf;
	private ScoreKeeper 	blockGroup;
	private bool				isReleasing;
	// Use this for initialization
	void Start ()
	{
		tranSelf = transform;
		blockGroup = GameManager.Instance.GetScoreKeeper ();
	}
	
	public void OnTriggerEnter2D ()
	{
		if (!isReleasing)
		{
			isReleasing = true;
			float moveTime = 2f;
			blockGroup.ActiveNormalBlockGroup (moveTime, transform.position);
			float yMove = 0.46f + blockGroup.GetBlockGroup ().GetHeight ();
			// Duration is the vertical gap divided by moveTime. From y 5 with group height 1, the
			// target is 1.46 and the duration is (5 − 1.46) / 2 = 1.77s.
			tranSelf.DOLocalMoveY (yMove, (tranSelf.position.y - yMove) / moveTime);
		}
	}
	
	public void OnAutoRelease ()
	{
	}
}
