/*
 * Polls, through a repeating invoke of a method named by a call, the horizontal distance between
 * the player camera and this object. It checks more often as the camera comes closer. The first
 * time the distance falls below activeRange, it runs DoActiveAction once and stops polling.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ActionBase : BlockBase
{
	public float activeRange = 6f;

	private float checkInterval;

	protected void Start()
	{
		base.Start();
		InvokeRepeating(Localization.LocalizedStrings.CheckActiveMethodName(), 0f, checkInterval);
	}

	private void Awake()
	{
		base.Awake();
	}

	public virtual void DoActiveAction()
	{
	}

	private void DoCheckActive()
	{
		// Polling ends once the action has run, and it pauses while there is no camera to measure
		// against.
		if (_mActiveCreated || _mPlayerCamera == null)
		{
			return;
		}
		_mDeltaPosition = _mPlayerCamera.position.x - GetTransform().position.x;
		_mDeltaPosition = ((_mDeltaPosition > 0f) ? _mDeltaPosition : (0f - _mDeltaPosition));
		// With activeRange 6, a distance of 20 polls every 2 s, 12 polls every 0.5 s, and 8 polls
		// about once a frame at 60 fps; 5 activates. The invoke is rescheduled only when the tier
		// changes, because each reschedule restarts the timer.
		if (_mDeltaPosition > 15f)
		{
			if (checkInterval != 2f)
			{
				checkInterval = 2f;
				CancelInvoke(Localization.LocalizedStrings.CheckActiveMethodName());
				InvokeRepeating(Localization.LocalizedStrings.CheckActiveMethodName(), 0f, checkInterval);
			}
		}
		else if (_mDeltaPosition > activeRange + 3f)
		{
			if (checkInterval != 0.5f)
			{
				checkInterval = 0.5f;
				CancelInvoke(Localization.LocalizedStrings.CheckActiveMethodName());
				InvokeRepeating(Localization.LocalizedStrings.CheckActiveMethodName(), 0f, checkInterval);
			}
		}
		else if (checkInterval != 0.0167f)
		{
			checkInterval = 0.0167f;
			CancelInvoke(Localization.LocalizedStrings.CheckActiveMethodName());
			InvokeRepeating(Localization.LocalizedStrings.CheckActiveMethodName(), 0f, checkInterval);
		}
		if (_mDeltaPosition < activeRange)
		{
			_mActiveCreated = true;
			DoActiveAction();
			CancelInvoke(Localization.LocalizedStrings.CheckActiveMethodName());
		}
	}
}
