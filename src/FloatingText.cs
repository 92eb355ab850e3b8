/*
 * Pooled text that rises one unit while fading, then despawns itself. The two setters differ in
 * text, duration and final alpha, and SetBonusPoint also adds the points to the score. The colour
 * captured in Awake is restored in OnEnable, so a reused instance starts visible again after the
 * previous fade.
 */
using UnityEngine;
using DG.Tweening;

public class FloatingText : TextBase
{
	public tk2dTextMesh text;
	private Color oriColor;
	
	public override void Awake ()
	{
		base.Awake ();
		oriColor = text.color;
	}
	
	public override void OnEnable ()
	{
		text.color = oriColor;
	}
	
	public void SetBonusPoint (int bonusPoint)
	{
		GameManager.Instance.IncreaseScore (bonusPoint);
		text.text = bonusPoint.ToString ();
		Sequence seq = DOTween.Sequence ();
		float t = 2f;
		Color color = text.color;
		color.a = 0f;
		
		// The fade runs outside seq, over the same t, so the fade and the rise end together.
		DOTween.To (delegate{
			return text.color;
		}, delegate(Color x) {
			text.color = x;
		}, color, t);
		seq.Append (transCached.DOLocalMoveY (transCached.localPosition.y + 1, t)).AppendCallback (delegate {
			// If the object was already deactivated, it is not despawned a second time.
			if (gameObject.activeSelf)
			{
				PoolManager.Despawn (transCached);
			}
		});
	}
	
	public void SetWorldText (string bonusText)
	{
		text.text = bonusText;
		Sequence seq = DOTween.Sequence ();
		float t = 3f;
		Color color = text.color;
		// World text stops at half alpha, so it stays faintly visible until despawn.
		color.a = 0.5f;
		
		DOTween.To (delegate{
			return text.color;
		}, delegate(Color x) {
			text.color = x;
		}, color, t);
		seq.Append (transCached.DOLocalMoveY (transCached.localPosition.y + 1, t)).AppendCallback (delegate {
			if (gameObject.activeSelf)
			{
				PoolManager.Despawn (transCached);
			}
		});
	}
}
