using System;
using UnityEngine;

/// <summary>
/// A dialog that opens, closes and hands the player's answer to the handler its opener set.
/// </summary>
public class PopupBase : MonoBehaviour
{
	public Action<PRESS> resultHandler;

	public void Show(Action onShown)
	{
		gameObject.SetActive(true);
		if (onShown != null)
		{
			onShown();
		}
	}

	public void Hide(Action onHidden)
	{
		gameObject.SetActive(false);
		if (onHidden != null)
		{
			onHidden();
		}
	}

	public void SendResult(PRESS press)
	{
		if (resultHandler != null)
		{
			resultHandler(press);
		}
	}
}
