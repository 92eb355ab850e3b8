using DG.Tweening;
using UnityEngine;

/// <summary>
/// Takes the player through a pipe: it appears at the pipe and moves one block out of it.
/// </summary>
public class EntryHandler : MonoBehaviour
{
	public float moveTime = 0.5f;

	public void MoveToEntry(PipeTrigger pipe, bool up)
	{
		Transform player = GameManager.Instance.GetPlayer().transform;
		Vector3 position = pipe.transform.position;
		player.position = position;
		player.DOMoveY(up ? position.y + 0.46f : position.y - 0.46f, moveTime);
	}
}
