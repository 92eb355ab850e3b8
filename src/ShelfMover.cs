using DG.Tweening;
using UnityEngine;

/// <summary>
/// The shelf a shooter stands on: it rises when the shooter wakes and sinks when it dies.
/// </summary>
public class ShelfMover : MonoBehaviour
{
	public float height = 1f;
	public float moveTime = 1f;
	private Tweener moveTween;

	public void ActivateShelfAction()
	{
		moveTween = transform.DOMoveY(transform.position.y + height, moveTime);
	}

	public void MoveShelfWhenDie()
	{
		if (moveTween != null)
		{
			moveTween.Kill();
		}
	}

	public void MoveDown()
	{
		moveTween = transform.DOMoveY(transform.position.y - height, moveTime);
	}
}
