using DG.Tweening;
using UnityEngine;

public class BrickBlock : MonoBehaviour
{
	public float moveTime = 0.2f;

	/// <summary>
	/// rise: comes up one block out of the block; jump: hops up one block and back.
	/// </summary>
	public void ForceReleaseWhenAttachedOnAbove(bool jump, bool rise)
	{
		Sequence sequence = DOTween.Sequence();
		float y = transform.position.y;
		if (rise)
		{
			y += 0.46f;
			sequence.Append(transform.DOMoveY(y, moveTime));
		}
		if (jump)
		{
			sequence.Append(transform.DOMoveY(y + 0.46f, moveTime)).Append(transform.DOMoveY(y, moveTime));
		}
	}
}
