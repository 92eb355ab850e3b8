using DG.Tweening;
using UnityEngine;

public class ScoreKeeper : MonoBehaviour
{
	public BlockGroup blockGroup;
	private PipeTrigger currentLightbound;

	/// <summary>
	/// The pipe the player is at, or null.
	/// </summary>
	public PipeTrigger CurrentLightbound
	{
		get
		{
			return currentLightbound;
		}
	}

	public void ResetCurrentLightbound(PipeTrigger pipe)
	{
		currentLightbound = pipe;
	}

	public Vector3 GetPlayerPos()
	{
		return GameManager.Instance.GetPlayer().transform.position;
	}

	public BlockGroup GetBlockGroup()
	{
		return blockGroup;
	}

	/// <summary>
	/// Puts the block group at position, shows it and raises it by its height over moveTime.
	/// </summary>
	public void ActiveNormalBlockGroup(float moveTime, Vector3 position)
	{
		blockGroup.transform.position = position;
		blockGroup.gameObject.SetActive(true);
		blockGroup.transform.DOMoveY(position.y + blockGroup.GetHeight(), moveTime);
	}
}
